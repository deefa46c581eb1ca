/*
 * Per-frame update that takes the elapsed time as a float.
 */
namespace RenriNex.Objects.Scripting
{
	public interface IUpdate
	{
		void Update(float timeDelta);
	}
}
