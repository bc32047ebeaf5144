/*
 * Holds a shared options instance for batch task parameters that writes compact JSON and
 * serializes properties only, not fields.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace ZenreTix.IO;

public class JsonSerializerOptionsFor
{
    public JsonSerializerOptionsFor()
    {
    }

    public static readonly JsonSerializerOptions BatchTaskParameters = new JsonSerializerOptions()
    {
        WriteIndented = false,
        IncludeFields = false
    };
}
