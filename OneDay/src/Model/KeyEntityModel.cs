/*
 * Abstract base that exposes a read-only string key to derived models.
 */
namespace OneDay.Model
{
    public abstract class KeyEntityModel
    {
        private string _key;
        public string Key => _key;
    }
}
