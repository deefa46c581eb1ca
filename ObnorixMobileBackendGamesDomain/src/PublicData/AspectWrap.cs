/*
 * Plain data pair of a Key and a Label, with no logic.
 */
namespace Obnorix.Mobile.Backend.Games.Domain.PublicData
{
    public class AspectWrap
    {
        public string Key { get; set; }
        
        public string Label { get; set; }
    }
}
