/*
 * Chooses Move, Merge or Copy. Move is 0, so it is the default value.
 */
namespace ZenreTix.Data
{
	public enum MoveMergeOperation
	{
		Move = 0,
		Merge = 1,
		Copy = 2
	}
}
