/*
 * Generic delegate taking two arguments by value and three by reference, returning nothing.
 */
namespace ZenreTix.Data
{
	public delegate void EventAction<T1, T2, T3, T4, T5>(T1 arg1, T2 arg2, ref T3 arg3, ref T4 arg4, ref T5 arg5);
}
