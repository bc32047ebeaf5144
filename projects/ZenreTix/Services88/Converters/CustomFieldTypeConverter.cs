namespace ZenreTix.Services88.Converters
{
    /// <summary>
    /// Maps field types by numeric value through short. Members with the same meaning must have the
    /// same number in both enums.
    /// </summary>
    public static class CustomFieldTypeConverter
    {
    	public static ZenreTix.Services88.CustomFieldType ToServices88(this ZenreTix.Data.CustomFieldType source)
    	{
    		// A value with no named member passes through unchanged.
    		return (ZenreTix.Services88.CustomFieldType)	   ((short)	   source);
    	}

    	public static ZenreTix.Data.CustomFieldType FromServices88(this ZenreTix.Services88.CustomFieldType source)
    	{
    		return (ZenreTix.Data.CustomFieldType)	   ((short)	   source);
    	}

    	/// <summary>
    	/// There is no null check, so a null array throws when Length is read.
    	/// </summary>
    	public static ZenreTix.Services88.CustomFieldType[] ToServices88(this ZenreTix.Data.CustomFieldType[] source)
    	{
    		ZenreTix.Services88.CustomFieldType[] array = new Services88.CustomFieldType[source.Length];
    		for (int i = 0; i < source.Length; i++)
    		{
    			array[i] = ToServices88(source[i]);
    		}
    		return array;
    	}

    	public static ZenreTix.Data.CustomFieldType[] FromServices88(this ZenreTix.Services88.CustomFieldType[] source)
    	{
    		ZenreTix.Data.CustomFieldType[] array = new ZenreTix.Data.CustomFieldType[source.Length];
    		for (int i = 0; i < source.Length; i++)
    		{
    			array[i] = FromServices88(source[i]);
    		}
    		return array;
    	}
    }
}
