/*
 * Base for float vertex attributes: size fixed at four bytes, slot left to subclasses.
 */
namespace RenriNex.Platform.Rendering.VertexAttributes
{
    using System;

    public abstract class FloatValue : Attribute, IEffectAttribute
	{
        public abstract Slot GetSlot();

	    public int GetSize()
		{
			return sizeof(float);
		}
	}
}
