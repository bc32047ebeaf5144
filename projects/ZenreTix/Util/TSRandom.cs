/*
 * Gives each thread its own Random, seeded from one shared Random, and every Next and NextDouble
 * call runs Init first, so callers never need to initialize anything.
 */
using System;

namespace ZenreTix.Util
{
	public class TSRandom
	{
		private static readonly Random _global = new Random();
		[ThreadStatic]
		private static Random _local;

		public int Next()
		{
			Init();
			return _local.Next();
		}

		public int Next(int max)
		{
			Init();
			return _local.Next(max);
		}

		public int Next(int min, int max)
		{
			Init();
			return _local.Next(min, max);
		}

		public double NextDouble()
		{
			Init();
			return _local.NextDouble();
		}

		public void Init()
		{
			if (_local == null)
			{
				lock (_global)
				{
					if (_local == null)
					{
						// The lock is needed because the shared Random is not thread-safe.
						int seed = _global.Next();
						_local = new Random(seed);
					}
				}
			}
		}
	}
}
