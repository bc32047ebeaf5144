using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Data handling class for AddressFormatRecord; part of the CRMSCript language interface.<para />
    /// This class can be used anywhere. Read/Write from DataSetRow via <see cref="DataSetRow"/> to ensure 
    /// DataSetRow flagging works correctly. <para />
    /// This class is used by CRMSCript to ensure a clean interface.<para />
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class AddressFormatRecordData
    {
        /// <summary> <b>Column 1-AtypeNoDelim : Integer</b> Unique identifier.</summary> 
        public int AddressformatId;

        /// <summary> <b>Column 2-AtypeNoDelim : Integer Required</b> Address layout.6500:itemHelp</summary> 
        public short LayoutId;

        /// <summary> <b>Column 3-AtypeNoDelim : Byte Required</b> Address to use.6500:itemHelp</summary> 
        public short AtypeIdx;
        
        /// <summary> <b>Column 4-AtypeNoDelim : Byte Required</b> Address1Line</summary> 
        public short Address1Line;
        
        /// <summary> <b>Column 5-AtypeNoDelim : Byte Required</b> Address1Subpos</summary> 
        public short Address1Subpos;
        
        /// <summary> <b>Column 6-AtypeNoDelim : Integer Required</b> Address1Leadtext</summary> 
        public int Address1Leadtext;
        
        /// <summary> <b>Column 7-AtypeNoDelim : Byte Required</b> Address1Zip</summary> 
        public short Address1Zip;
        
        /// <summary> <b>Column 8-AtypeNoDelim : Byte Required</b> Address1Length</summary> 
        public short Address1Length;
        
        /// <summary> <b>Column 9-AtypeNoDelim : Byte Required</b> Address1Flags</summary> 
        public short Address1Flags;
        
        /// <summary> <b>Column 10-AtypeNoDelim : Byte Required</b> Address2Line</summary> 
        public short Address2Line;
        
        /// <summary> <b>Column 11-AtypeNoDelim : Byte Required</b> Address2Subpos</summary> 
        public short Address2Subpos;
        
        /// <summary> <b>Column 12-AtypeNoDelim : Integer Required</b> Address2Leadtext</summary> 
        public int Address2Leadtext;
        
        /// <summary> <b>Column 13-AtypeNoDelim : Byte Required</b> Address2Zip</summary> 
        public short Address2Zip;
        
        /// <summary> <b>Column 14-AtypeNoDelim : Byte Required</b> Address2Length</summary> 
        public short Address2Length;
        
        /// <summary> <b>Column 15-AtypeNoDelim : Byte Required</b> Address2Flags</summary> 
        public short Address2Flags;
        
        /// <summary> <b>Column 16-AtypeNoDelim : Byte Required</b> Address3Line</summary> 
        public short Address3Line;
        
        /// <summary> <b>Column 17-AtypeNoDelim : Byte Required</b> Address3Subpos</summary> 
        public short Address3Subpos;
        
        /// <summary> <b>Column 18-AtypeNoDelim : Integer Required</b> Address3Leadtext</summary> 
        public int Address3Leadtext;
        
        /// <summary> <b>Column 19-AtypeNoDelim : Byte Required</b> Address3Zip</summary> 
        public short Address3Zip;
        
        /// <summary> <b>Column 20-AtypeNoDelim : Byte Required</b> Address3Length</summary> 
        public short Address3Length;
        
        /// <summary> <b>Column 21-AtypeNoDelim : Byte Required</b> Address3Flags</summary> 
        public short Address3Flags;
        
        /// <summary> <b>Column 22-AtypeNoDelim : Byte Required</b> CityLine</summary> 
        public short CityLine;
        
        /// <summary> <b>Column 23-AtypeNoDelim : Byte Required</b> CitySubpos</summary> 
        public short CitySubpos;
        
        /// <summary> <b>Column 24-AtypeNoDelim : Integer Required</b> CityLeadtext</summary> 
        public int CityLeadtext;
        
        /// <summary> <b>Column 25-AtypeNoDelim : Byte Required</b> CityZip</summary> 
        public short CityZip;
        
        /// <summary> <b>Column 26-AtypeNoDelim : Byte Required</b> CityLength</summary> 
        public short CityLength;
        
        /// <summary> <b>Column 27-AtypeNoDelim : Byte Required</b> CityFlags</summary> 
        public short CityFlags;
        
        /// <summary> <b>Column 28-AtypeNoDelim : Byte Required</b> CountyLine</summary> 
        public short CountyLine;
        
        /// <summary> <b>Column 29-AtypeNoDelim : Byte Required</b> CountySubpos</summary> 
        public short CountySubpos;
        
        /// <summary> <b>Column 30-AtypeNoDelim : Integer Required</b> CountyLeadtext</summary> 
        public int CountyLeadtext;
        
        /// <summary> <b>Column 31-AtypeNoDelim : Byte Required</b> CountyZip</summary> 
        public short CountyZip;
        
        /// <summary> <b>Column 32-AtypeNoDelim : Byte Required</b> CountyLength</summary> 
        public short CountyLength;
        
        /// <summary> <b>Column 33-AtypeNoDelim : Byte Required</b> CountyFlags</summary> 
        public short CountyFlags;
        
        /// <summary> <b>Column 34-AtypeNoDelim : Byte Required</b> StateLine</summary> 
        public short StateLine;
        
        /// <summary> <b>Column 35-AtypeNoDelim : Byte Required</b> StateSubpos</summary> 
        public short StateSubpos;
        
        /// <summary> <b>Column 36-AtypeNoDelim : Integer Required</b> StateLeadtext</summary> 
        public int StateLeadtext;
        
        /// <summary> <b>Column 37-AtypeNoDelim : Byte Required</b> StateZip</summary> 
        public short StateZip;
        
        /// <summary> <b>Column 38-AtypeNoDelim : Byte Required</b> StateLength</summary> 
    public short StateLength;
        
        /// <summary> <b>Column 39-AtypeNoDelim : Byte Required</b> StateFlags</summary> 
        public short StateFlags;
        
        /// <summary> <b>Column 40-AtypeNoDelim : Byte Required</b> ZipLine</summary> 
        public short ZipLine;
        
        /// <summary> <b>Column 41-AtypeNoDelim : Byte Required</b> ZipSubpos</summary> 
        public short ZipSubpos;
        
        /// <summary> <b>Column 42-AtypeNoDelim : Integer Required</b> ZipLeadtext</summary> 
        public int ZipLeadtext;
        
        /// <summary> <b>Column 43-AtypeNoDelim : Byte Required</b> ZipZip</summary> 
        public short ZipZip;
        
        /// <summary> <b>Column 44-AtypeNoDelim : Byte Required</b> ZipLength</summary> 
        public short ZipLength;
        
        /// <summary> <b>Column 45-AtypeNoDelim : Byte Required</b> ZipFlags</summary> 
        public short ZipFlags;
        
        /// <summary> <b>Column 46-AtypeNoDelim : Long Required</b> 6500:flags</summary> 
        public uint ExtraFlags;
        
        /// <summary> <b>Column 47-AtypeNoDelim : Integer Required</b> RegisteredAssociateId</summary> 
        public int RegisteredAssociateId;
        
        /// <summary> <b>Column 48-AtypeNoDelim : Integer Required</b> UpdatedAssociateId</summary> 
        public int UpdatedAssociateId;
        
        /// <summary> <b>Column 49-AtypeNoDelim : Byte Required</b> UpdatedCount</summary> 
        public short UpdatedCount;
        
        /// <summary> <b>Column 50-AtypeNoDelim : Byte Required</b> IsBuiltIn</summary> 
        public short IsBuiltIn;
        
        /// <summary> <b>Column 51-AtypeNoDelim : string Variable length 60:Name</b> 6500:itemName</summary> 
        public string Name = string.Empty;
        
        /// <summary> <b>Column 52-AtypeNoDelim : string Variable length 80* Required</b> Address1Mask</summary> 
        public string Address1Mask = string.Empty;
        
        /// <summary> <b>Column 53-AtypeNoDelim : string Variable length 80* Required</b> Address2Mask</summary> 
        public string Address2Mask = string.Empty;
        
        /// <summary> <b>Column 54-AtypeNoDelim : string Variable length 80* Required</b> Address3Mask</summary> 
        public string Address3Mask = string.Empty;
        
        /// <summary> <b>Column 55-AtypeNoDelim : string Variable length 80* Required</b> CityMask</summary> 
        public string CityMask = string.Empty;
        
        /// <summary> <b>Column 56-AtypeNoDelim : string Variable length 80* Required</b> CountyMask</summary> 
        public string CountyMask = string.Empty;
        
        /// <summary> <b>Column 57-AtypeNoDelim : string Variable length 80* Required</b> StateMask</summary> 
        public string StateMask = string.Empty;
        
        /// <summary> <b>Column 58-AtypeNoDelim : string Variable length 80* Required</b> ZipMask</summary> 
        public string ZipMask = string.Empty;

        /// <summary> <b>Column 59-AtypeNoDelim : string Variable length 32* Required</b> LabelLayout</summary> 
        public string LabelLayout = string.Empty;
        
        /// <summary> <b>Column 60-AtypeNoDelim : DateTime Required</b> Registered</summary> 
        public DateTime Registered = DateTime.MinValue;
        
        /// <summary> <b>Column 61-AtypeNoDelim : DateTime Required</b> Updated</summary> 
        public DateTime Updated = DateTime.MinValue;
        
        /// <summary> <b>Column 62-AtypeNoDelim : string Variable length 80* Required</b> LabelLayout2</summary> 
        public string LabelLayout2 = string.Empty;
    }
}
