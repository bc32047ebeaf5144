/*
 * Converts system information carriers, covering licence, build, database and company details,
 * between the CRM service model and the Services85 model. License and BuildType pass through their
 * own conversion extensions, and AccumulatedNextCheckDate is relabelled as Unspecified on the way
 * into Services85. Everything else is assigned as is. Each single-object method then gives the
 * built object to a two-argument overload, and the array methods convert item by item.
 */
using System;

using ZenreTix.Services85;

namespace ZenreTix.Services85.Converters
{
    public static class SoSystemInfoCarrierConverter
    {
        public static SoSystemInfoCarrier ToServices85(this ZenreTix.CRM.Services.SoSystemInfoCarrier source)
        {
            if (source is null)
                return null;
            SoSystemInfoCarrier result = new SoSystemInfoCarrier
            {
				License = source.License.ToServices85()
				,WarningEnglish = source.WarningEnglish
				,WarningResource = source.WarningResource
				,BranchName = source.BranchName
				,BuildLabel = source.BuildLabel
				,AssemblyVersion = source.AssemblyVersion
				,AccumulatedNextCheckDate = DateTime.SpecifyKind(source.AccumulatedNextCheckDate, DateTimeKind.Unspecified)
				,FileVersion = source.FileVersion
				,Description = source.Description
				,DaysUntilNetServerExpiry = source.DaysUntilNetServerExpiry
				,BuildType = source.BuildType.ToServices85()
				,DatabaseVersion = source.DatabaseVersion
				,IsUnicode = source.IsUnicode
				,CompanyName = source.CompanyName
				,CompanyId = source.CompanyId
				,DatabaseType = source.DatabaseType
				,DatabaseMinor = source.DatabaseMinor
				,DatabaseName = source.DatabaseName
				,IsOnTravel = source.IsOnTravel
				,IsSatellite = source.IsSatellite};
            // This is called after the initializer, so the overload gets a result with all twenty
            // members already copied.
            source.ToServices85(result);
            return result;
        }

		public static ZenreTix.CRM.Services.SoSystemInfoCarrier FromServices85(this SoSystemInfoCarrier source)
        {
            if (source is null)
                return null;
            ZenreTix.CRM.Services.SoSystemInfoCarrier result = new ZenreTix.CRM.Services.SoSystemInfoCarrier
            {
				License = source.License.FromServices85()
				,WarningEnglish = source.WarningEnglish
				,WarningResource = source.WarningResource
				,BranchName = source.BranchName
				,BuildLabel = source.BuildLabel
				,AssemblyVersion = source.AssemblyVersion
				,AccumulatedNextCheckDate = source.AccumulatedNextCheckDate
				,FileVersion = source.FileVersion
				,Description = source.Description
				,DaysUntilNetServerExpiry = source.DaysUntilNetServerExpiry
				,BuildType = source.BuildType.FromServices85()
				,DatabaseVersion = source.DatabaseVersion
				,IsUnicode = source.IsUnicode
				,CompanyName = source.CompanyName
				,CompanyId = source.CompanyId
				,DatabaseType = source.DatabaseType
				,DatabaseMinor = source.DatabaseMinor
				,DatabaseName = source.DatabaseName
				,IsOnTravel = source.IsOnTravel
				,IsSatellite = source.IsSatellite}; ;
            // As in the forward method, the overload runs last, on the completed CRM object.
            source.FromServices85(result);
            return result;
        }		
		
		public static SoSystemInfoCarrier[] ToServices85(this ZenreTix.CRM.Services.SoSystemInfoCarrier[] source)
		{		
            if (source is null)
                return null;
			
			// The result has the source's length. An empty input gives an empty output, and null
			// elements stay null.
			SoSystemInfoCarrier[] items = new SoSystemInfoCarrier[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
               items[i] = source[i].ToServices85();
			}
			return items;
		}		
		
		public static ZenreTix.CRM.Services.SoSystemInfoCarrier[] FromServices85(this SoSystemInfoCarrier[] source)
		{		
            if (source is null)
                return null;
			
			ZenreTix.CRM.Services.SoSystemInfoCarrier[] items = new ZenreTix.CRM.Services.SoSystemInfoCarrier[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
               items[i] = source[i].FromServices85();
			}
			return items;
		}
    }
}
