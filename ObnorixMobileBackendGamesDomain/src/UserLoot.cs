/*
 * Loot key paired with an integer amount, both virtual properties.
 */
namespace Obnorix.Mobile.Backend.Games.Domain
{
    public class UserLoot
    {
        public virtual string LootKey { get; set; }
        public virtual int Amount { get; set; }
    }
}
