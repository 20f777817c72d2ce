/*
 * Declares a single-method contract that takes a short message type.
 */
namespace com.think.io
{
	public interface IAdapter
	{
		void adapterTBase(short msgType);
	}
}
