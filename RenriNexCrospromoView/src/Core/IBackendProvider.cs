/*
 * Fetches a named cross-promo area from the backend and reports block visits.
 */
using System.Threading.Tasks;
using RenriNex.CrospromoView.Core.Models;

namespace RenriNex.CrospromoView.Core;

public interface IBackendProvider
{
	Task<BackendResponse<CrossPromoArea>> GetArea(string areaName);
	Task ReportVisitBlock(string blockId);
}
