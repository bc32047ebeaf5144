/*
 * An attribute allowed once on a method and not inherited by overrides.
 */
using System;

namespace Zomp.SyncMethodGenerator;

[AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = false)]
public class SkipSyncVersionAttribute : Attribute
{
}
