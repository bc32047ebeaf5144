/*
 * Disposable wrapper that exposes a single QuadaDorContext through its Context property.
 */
namespace ZenreTix;

using System;

public interface IDatabaseContext :IDisposable
{
    QuadaDorContext Context { get; }
}
