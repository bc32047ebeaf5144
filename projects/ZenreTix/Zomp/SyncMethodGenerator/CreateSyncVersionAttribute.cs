/*
 * An attribute allowed once on a class, interface, struct or method, not inherited by derived
 * types, carrying two boolean options.
 */
using System;

namespace Zomp.SyncMethodGenerator;

[AttributeUsage(
	AttributeTargets.Class
	| AttributeTargets.Interface
	| AttributeTargets.Method
	| AttributeTargets.Struct,
	AllowMultiple = false, Inherited = false)]
public class CreateSyncVersionAttribute : Attribute
{
	public bool OmitNullableDirective { get; set; }
	public bool PreserveProgress { get; set; }
}
