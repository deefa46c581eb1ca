/*
 * Enumerates the HTTP verbs GET, POST, PUT and DELETE as values.
 */
namespace Obnorix.Mobile.Backend.Client
{
	public enum HttpMethod { GET, POST, PUT, DELETE }
}
