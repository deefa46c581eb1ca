/*
 * Named variable kept as a string Value, typed by VarType (String, Int, Decimal, Date, Bool).
 */
namespace Obnorix.Mobile.Backend.Games.Domain.PublicData
{
    public class AppEnvironmentVarWrap
    {
        public string Name { get; set; }
        public string Value { get; set; }
        public AppEnvironmentVarType VarType { get; set; }
    }
}
