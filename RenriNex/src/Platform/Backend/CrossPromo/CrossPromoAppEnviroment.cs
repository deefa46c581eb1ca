using RenriNex.Core;

namespace RenriNex.Platform.Backend.CrossPromo
{
    /// <summary>
    /// One environment variable of an app; VarId holds its AppEnvType value.
    /// </summary>
    [Preserve(AllMembers = true)]
    public class CrossPromoAppEnviroment
    {
        public string Name { get; set; }

        public string Value { get; set; }

        public int VarId { get; set; }
    }
}
