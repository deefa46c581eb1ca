/*
 * Associates a product key with an array of integer proposals.
 */
namespace Obnorix.Mobile.Backend.Games.Domain.PublicData
{
    public class ProductProposals
    {
        public string ProductKey { get; set; }
        public int[] Proposals { get; set; }   
    }
}
