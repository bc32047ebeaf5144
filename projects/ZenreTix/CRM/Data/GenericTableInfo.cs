/*
 * Builds a descriptor for any named table at run time, creating one field object per field of the
 * inherited Definition, in order, and registering them.
 */
#pragma warning disable 0169
using System.Diagnostics.CodeAnalysis;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data {
  public class GenericTableInfo : TableInfo {
    internal GenericTableInfo(string name) : base(name) {
      var fields = new FieldInfo[Definition.Fields.Length];
      for (int i = 0; i < Definition.Fields.Length; i++)
        fields[i] = FieldInfoFromSoField(Definition.Fields[i]);

      RegisterFields(fields);
    }
  }
}
