/*
 * Blend modes numbered from one (Alpha, Additive, MultiplicativeBlend), so the default value zero
 * matches no named member.
 */
namespace RenriNex.Objects.Models.Abstracts
{
    public enum ObjectBlendMode
    {
        Alpha                   = 0x01,
        
        Additive                = 0x02,
        
        MultiplicativeBlend     = 0x03
    }
}
