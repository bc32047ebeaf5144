// Generated File. Change not recomended

namespace ZenreTix.Services87.Converters
{
	public static class EventDataConverter
	{
		public static EventData ToServices87(this ZenreTix.CRM.Services.EventData source)
		{
			if (source == null) return null;
			// The nested Type, InputValues, OutputValues and StateValues members go through their
			// own ToServices87 overloads, while the flag, the strings and Exception are assigned
			// directly.
			ZenreTix.Services87.EventData target = new Services87.EventData
			{
				Type     	   = source.Type.ToServices87(),
				InputValues     	   = source.InputValues.ToServices87(),
				BlockExecution     	   = source.BlockExecution,
				NavigateTo     	   = source.NavigateTo,
				Message     	   = source.Message,
				OutputValues     	   = source.OutputValues.ToServices87(),
				StateValues     	   = source.StateValues.ToServices87(),
				Exception     	   = source.Exception,
			};
			// The two-argument ToServices87 call runs only after the initializer has filled the
			// members above, and it receives the finished target. A value it writes is therefore
			// not overwritten by the initializer, and the same target is then returned.
			source.ToServices87(target);
			return target;
		}

		public static ZenreTix.CRM.Services.EventData FromServices87(this ZenreTix.Services87.EventData source)
		{
			if (source == null) return null;
			ZenreTix.CRM.Services.EventData target = new CRM.Services.EventData
			{
				Type     	   = source.Type.FromServices87(),
				InputValues     	   = source.InputValues.FromServices87(),
				BlockExecution     	   = source.BlockExecution,
				NavigateTo     	   = source.NavigateTo,
				Message     	   = source.Message,
				OutputValues     	   = source.OutputValues.FromServices87(),
				StateValues     	   = source.StateValues.FromServices87(),
				Exception     	   = source.Exception,
			};
			// The reverse direction keeps the same order: the initializer fills the CRM object
			// first, and the two-argument FromServices87 receives it before it is returned.
			source.FromServices87(target);
			return target;
		}

		public static ZenreTix.Services87.EventData[] ToServices87(this ZenreTix.CRM.Services.EventData[] source)
		{
			if (source == null) return null;
			// The output length matches the input, slot i is converted from slot i, and null
			// entries stay null.
			ZenreTix.Services87.EventData[] array = new Services87.EventData[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				array[i] = ToServices87(source[i]);
			}
			return array;
		}

		public static ZenreTix.CRM.Services.EventData[] FromServices87(this ZenreTix.Services87.EventData[] source)
		{
			if (source == null) return null;
			ZenreTix.CRM.Services.EventData[] array = new CRM.Services.EventData[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				array[i] = FromServices87(source[i]);
			}
			return array;
		}
	}
}
