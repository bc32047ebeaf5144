/*
 * Holds one UDTempSmall row as two parallel copies of every column: the persisted values, as last
 * loaded or saved, and the current values, which the properties and the string indexer edit.
 * OnLoad fills the persisted copy from a reader and then calls Reset to copy it into the current
 * one. IsDirty and InnerFieldValuePairs compare the two copies to decide whether anything needs
 * writing, and which columns. OnSavedAsync copies current back into persisted after a successful
 * insert or update. A persisted key of 0 marks the row as new, which makes the save list every
 * column instead of only the changed ones. The nested index classes hold a restriction, either by
 * primary key or assembled by the caller in CustomSearch, and create and load rows or row
 * collections through ClassFactory, passing themselves so the row adopts their table info.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// This class was generated from the  UDTempSmall table. <br />
    /// </summary>
    [ExcludeFromCodeCoverage]
	public partial class UDTempSmallRow : TableRowBase
	{
        /// <summary>
        /// The non generic strong type table information instance. Use the TableInfo property instead.
        /// </summary>
		private UDTempSmallTableInfo _tableInfo;

        #region Persisted members

        /// <summary>
        /// Internal holder for property UdtempSmallId
        /// </summary>
        protected int _persistedUdtempSmallId;
        /// <summary>
        /// Internal holder for property Long01
        /// </summary>
        protected int _persistedLong01;
        /// <summary>
        /// Internal holder for property Long02
        /// </summary>
        protected int _persistedLong02;
        /// <summary>
        /// Internal holder for property Long03
        /// </summary>
        protected int _persistedLong03;
        /// <summary>
        /// Internal holder for property Long04
        /// </summary>
        protected int _persistedLong04;
        /// <summary>
        /// Internal holder for property Long05
        /// </summary>
        protected int _persistedLong05;
        /// <summary>
        /// Internal holder for property Long06
        /// </summary>
        protected int _persistedLong06;
        /// <summary>
        /// Internal holder for property Long07
        /// </summary>
        protected int _persistedLong07;
        /// <summary>
        /// Internal holder for property Long08
        /// </summary>
        protected int _persistedLong08;
        /// <summary>
        /// Internal holder for property Long09
        /// </summary>
        protected int _persistedLong09;
        /// <summary>
        /// Internal holder for property Long10
        /// </summary>
        protected int _persistedLong10;
        /// <summary>
        /// Internal holder for property Long11
        /// </summary>
        protected int _persistedLong11;
        /// <summary>
        /// Internal holder for property Long12
        /// </summary>
        protected int _persistedLong12;
        /// <summary>
        /// Internal holder for property Long13
        /// </summary>
        protected int _persistedLong13;
        /// <summary>
        /// Internal holder for property Long14
        /// </summary>
        protected int _persistedLong14;
        /// <summary>
        /// Internal holder for property Long15
        /// </summary>
        protected int _persistedLong15;
        /// <summary>
        /// Internal holder for property Long16
        /// </summary>
        protected int _persistedLong16;
        /// <summary>
        /// Internal holder for property Long17
        /// </summary>
        protected int _persistedLong17;
        /// <summary>
        /// Internal holder for property Long18
        /// </summary>
        protected int _persistedLong18;
        /// <summary>
        /// Internal holder for property Long19
        /// </summary>
        protected int _persistedLong19;
        /// <summary>
        /// Internal holder for property Long20
        /// </summary>
        protected int _persistedLong20;
        /// <summary>
        /// Internal holder for property Long21
        /// </summary>
        protected int _persistedLong21;
        /// <summary>
        /// Internal holder for property Long22
        /// </summary>
        protected int _persistedLong22;
        /// <summary>
        /// Internal holder for property Long23
        /// </summary>
        protected int _persistedLong23;
        /// <summary>
        /// Internal holder for property Long24
        /// </summary>
        protected int _persistedLong24;
        /// <summary>
        /// Internal holder for property Long25
        /// </summary>
        protected int _persistedLong25;
        /// <summary>
        /// Internal holder for property Long26
        /// </summary>
        protected int _persistedLong26;
        /// <summary>
        /// Internal holder for property Long27
        /// </summary>
        protected int _persistedLong27;
        /// <summary>
        /// Internal holder for property Long28
        /// </summary>
        protected int _persistedLong28;
        /// <summary>
        /// Internal holder for property Long29
        /// </summary>
        protected int _persistedLong29;
        /// <summary>
        /// Internal holder for property Long30
        /// </summary>
        protected int _persistedLong30;
        /// <summary>
        /// Internal holder for property Long31
        /// </summary>
        protected int _persistedLong31;
        /// <summary>
        /// Internal holder for property Long32
        /// </summary>
        protected int _persistedLong32;
        /// <summary>
        /// Internal holder for property Long33
        /// </summary>
        protected int _persistedLong33;
        /// <summary>
        /// Internal holder for property Long34
        /// </summary>
        protected int _persistedLong34;
        /// <summary>
        /// Internal holder for property Long35
        /// </summary>
        protected int _persistedLong35;
        /// <summary>
        /// Internal holder for property Long36
        /// </summary>
        protected int _persistedLong36;
        /// <summary>
        /// Internal holder for property Long37
        /// </summary>
        protected int _persistedLong37;
        /// <summary>
        /// Internal holder for property Long38
        /// </summary>
        protected int _persistedLong38;
        /// <summary>
        /// Internal holder for property Long39
        /// </summary>
        protected int _persistedLong39;
        /// <summary>
        /// Internal holder for property Long40
        /// </summary>
        protected int _persistedLong40;
        /// <summary>
        /// Internal holder for property Long41
        /// </summary>
        protected int _persistedLong41;
        /// <summary>
        /// Internal holder for property Long42
        /// </summary>
        protected int _persistedLong42;
        /// <summary>
        /// Internal holder for property Long43
        /// </summary>
        protected int _persistedLong43;
        /// <summary>
        /// Internal holder for property Long44
        /// </summary>
        protected int _persistedLong44;
        /// <summary>
        /// Internal holder for property Long45
        /// </summary>
        protected int _persistedLong45;
        /// <summary>
        /// Internal holder for property Long46
        /// </summary>
        protected int _persistedLong46;
        /// <summary>
        /// Internal holder for property Long47
        /// </summary>
        protected int _persistedLong47;
        /// <summary>
        /// Internal holder for property Long48
        /// </summary>
        protected int _persistedLong48;
        /// <summary>
        /// Internal holder for property Long49
        /// </summary>
        protected int _persistedLong49;
        /// <summary>
        /// Internal holder for property Long50
        /// </summary>
        protected int _persistedLong50;
        /// <summary>
        /// Internal holder for property Long51
        /// </summary>
        protected int _persistedLong51;
        /// <summary>
        /// Internal holder for property Long52
        /// </summary>
        protected int _persistedLong52;
        /// <summary>
        /// Internal holder for property Long53
        /// </summary>
        protected int _persistedLong53;
        /// <summary>
        /// Internal holder for property Long54
        /// </summary>
        protected int _persistedLong54;
        /// <summary>
        /// Internal holder for property Long55
        /// </summary>
        protected int _persistedLong55;
        /// <summary>
        /// Internal holder for property Long56
        /// </summary>
        protected int _persistedLong56;
        /// <summary>
        /// Internal holder for property Long57
        /// </summary>
        protected int _persistedLong57;
        /// <summary>
        /// Internal holder for property Long58
        /// </summary>
        protected int _persistedLong58;
        /// <summary>
        /// Internal holder for property Long59
        /// </summary>
        protected int _persistedLong59;
        /// <summary>
        /// Internal holder for property Long60
        /// </summary>
        protected int _persistedLong60;
        /// <summary>
        /// Internal holder for property String01
        /// </summary>
        protected string _persistedString01 = string.Empty;
        /// <summary>
        /// Internal holder for property String02
        /// </summary>
        protected string _persistedString02 = string.Empty;
        /// <summary>
        /// Internal holder for property String03
        /// </summary>
        protected string _persistedString03 = string.Empty;
        /// <summary>
        /// Internal holder for property String04
        /// </summary>
        protected string _persistedString04 = string.Empty;
        /// <summary>
        /// Internal holder for property String05
        /// </summary>
        protected string _persistedString05 = string.Empty;
        /// <summary>
        /// Internal holder for property String06
        /// </summary>
        protected string _persistedString06 = string.Empty;
        /// <summary>
        /// Internal holder for property String07
        /// </summary>
        protected string _persistedString07 = string.Empty;
        /// <summary>
        /// Internal holder for property String08
        /// </summary>
        protected string _persistedString08 = string.Empty;
        /// <summary>
        /// Internal holder for property String09
        /// </summary>
        protected string _persistedString09 = string.Empty;
        /// <summary>
        /// Internal holder for property String10
        /// </summary>
        protected string _persistedString10 = string.Empty;
        /// <summary>
        /// Internal holder for property String11
        /// </summary>
        protected string _persistedString11 = string.Empty;
        /// <summary>
        /// Internal holder for property String12
        /// </summary>
        protected string _persistedString12 = string.Empty;
        /// <summary>
        /// Internal holder for property String13
        /// </summary>
        protected string _persistedString13 = string.Empty;
        /// <summary>
        /// Internal holder for property String14
        /// </summary>
        protected string _persistedString14 = string.Empty;
        /// <summary>
        /// Internal holder for property String15
        /// </summary>
        protected string _persistedString15 = string.Empty;
        /// <summary>
        /// Internal holder for property String16
        /// </summary>
        protected string _persistedString16 = string.Empty;
        /// <summary>
        /// Internal holder for property String17
        /// </summary>
        protected string _persistedString17 = string.Empty;
        /// <summary>
        /// Internal holder for property String18
        /// </summary>
        protected string _persistedString18 = string.Empty;
        /// <summary>
        /// Internal holder for property String19
        /// </summary>
        protected string _persistedString19 = string.Empty;
        /// <summary>
        /// Internal holder for property String20
        /// </summary>
        protected string _persistedString20 = string.Empty;
        /// <summary>
        /// Internal holder for property String21
        /// </summary>
        protected string _persistedString21 = string.Empty;
        /// <summary>
        /// Internal holder for property String22
        /// </summary>
        protected string _persistedString22 = string.Empty;
        /// <summary>
        /// Internal holder for property String23
        /// </summary>
        protected string _persistedString23 = string.Empty;
        /// <summary>
        /// Internal holder for property String24
        /// </summary>
        protected string _persistedString24 = string.Empty;
        /// <summary>
        /// Internal holder for property String25
        /// </summary>
        protected string _persistedString25 = string.Empty;
        /// <summary>
        /// Internal holder for property String26
        /// </summary>
        protected string _persistedString26 = string.Empty;
        /// <summary>
        /// Internal holder for property String27
        /// </summary>
        protected string _persistedString27 = string.Empty;
        /// <summary>
        /// Internal holder for property String28
        /// </summary>
        protected string _persistedString28 = string.Empty;
        /// <summary>
        /// Internal holder for property String29
        /// </summary>
        protected string _persistedString29 = string.Empty;
        /// <summary>
        /// Internal holder for property String30
        /// </summary>
        protected string _persistedString30 = string.Empty;
        /// <summary>
        /// Internal holder for property String31
        /// </summary>
        protected string _persistedString31 = string.Empty;
        /// <summary>
        /// Internal holder for property String32
        /// </summary>
        protected string _persistedString32 = string.Empty;
        /// <summary>
        /// Internal holder for property String33
        /// </summary>
        protected string _persistedString33 = string.Empty;
        /// <summary>
        /// Internal holder for property String34
        /// </summary>
        protected string _persistedString34 = string.Empty;
        /// <summary>
        /// Internal holder for property String35
        /// </summary>
        protected string _persistedString35 = string.Empty;
        /// <summary>
        /// Internal holder for property String36
        /// </summary>
        protected string _persistedString36 = string.Empty;
        /// <summary>
        /// Internal holder for property String37
        /// </summary>
        protected string _persistedString37 = string.Empty;
        /// <summary>
        /// Internal holder for property String38
        /// </summary>
        protected string _persistedString38 = string.Empty;
        /// <summary>
        /// Internal holder for property String39
        /// </summary>
        protected string _persistedString39 = string.Empty;
        /// <summary>
        /// Internal holder for property String40
        /// </summary>
        protected string _persistedString40 = string.Empty;
        /// <summary>
        /// Internal holder for property Double01
        /// </summary>
        protected double _persistedDouble01;
        /// <summary>
        /// Internal holder for property Double02
        /// </summary>
        protected double _persistedDouble02;
        /// <summary>
        /// Internal holder for property Double03
        /// </summary>
        protected double _persistedDouble03;
        /// <summary>
        /// Internal holder for property Double04
        /// </summary>
        protected double _persistedDouble04;
        /// <summary>
        /// Internal holder for property Double05
        /// </summary>
        protected double _persistedDouble05;
        /// <summary>
        /// Internal holder for property Double06
        /// </summary>
        protected double _persistedDouble06;
        /// <summary>
        /// Internal holder for property Double07
        /// </summary>
        protected double _persistedDouble07;
        /// <summary>
        /// Internal holder for property Double08
        /// </summary>
        protected double _persistedDouble08;
        /// <summary>
        /// Internal holder for property Double09
        /// </summary>
        protected double _persistedDouble09;
        /// <summary>
        /// Internal holder for property Double10
        /// </summary>
        protected double _persistedDouble10;
        #endregion

        #region Current members

        /// <summary>
        /// Internal holder for property UdtempSmallId
        /// </summary>
        protected int _currentUdtempSmallId;
        /// <summary>
        /// Internal holder for property Long01
        /// </summary>
        protected int _currentLong01;
        /// <summary>
        /// Internal holder for property Long02
        /// </summary>
        protected int _currentLong02;
        /// <summary>
        /// Internal holder for property Long03
        /// </summary>
        protected int _currentLong03;
        /// <summary>
        /// Internal holder for property Long04
        /// </summary>
        protected int _currentLong04;
        /// <summary>
        /// Internal holder for property Long05
        /// </summary>
        protected int _currentLong05;
        /// <summary>
        /// Internal holder for property Long06
        /// </summary>
        protected int _currentLong06;
        /// <summary>
        /// Internal holder for property Long07
        /// </summary>
        protected int _currentLong07;
        /// <summary>
        /// Internal holder for property Long08
        /// </summary>
        protected int _currentLong08;
        /// <summary>
        /// Internal holder for property Long09
        /// </summary>
        protected int _currentLong09;
        /// <summary>
        /// Internal holder for property Long10
        /// </summary>
        protected int _currentLong10;
        /// <summary>
        /// Internal holder for property Long11
        /// </summary>
        protected int _currentLong11;
        /// <summary>
        /// Internal holder for property Long12
        /// </summary>
        protected int _currentLong12;
        /// <summary>
        /// Internal holder for property Long13
        /// </summary>
        protected int _currentLong13;
        /// <summary>
        /// Internal holder for property Long14
        /// </summary>
        protected int _currentLong14;
        /// <summary>
        /// Internal holder for property Long15
        /// </summary>
        protected int _currentLong15;
        /// <summary>
        /// Internal holder for property Long16
        /// </summary>
        protected int _currentLong16;
        /// <summary>
        /// Internal holder for property Long17
        /// </summary>
        protected int _currentLong17;
        /// <summary>
        /// Internal holder for property Long18
        /// </summary>
        protected int _currentLong18;
        /// <summary>
        /// Internal holder for property Long19
        /// </summary>
        protected int _currentLong19;
        /// <summary>
        /// Internal holder for property Long20
        /// </summary>
        protected int _currentLong20;
        /// <summary>
        /// Internal holder for property Long21
        /// </summary>
        protected int _currentLong21;
        /// <summary>
        /// Internal holder for property Long22
        /// </summary>
        protected int _currentLong22;
        /// <summary>
        /// Internal holder for property Long23
        /// </summary>
        protected int _currentLong23;
        /// <summary>
        /// Internal holder for property Long24
        /// </summary>
        protected int _currentLong24;
        /// <summary>
        /// Internal holder for property Long25
        /// </summary>
        protected int _currentLong25;
        /// <summary>
        /// Internal holder for property Long26
        /// </summary>
        protected int _currentLong26;
        /// <summary>
        /// Internal holder for property Long27
        /// </summary>
        protected int _currentLong27;
        /// <summary>
        /// Internal holder for property Long28
        /// </summary>
        protected int _currentLong28;
        /// <summary>
        /// Internal holder for property Long29
        /// </summary>
        protected int _currentLong29;
        /// <summary>
        /// Internal holder for property Long30
        /// </summary>
        protected int _currentLong30;
        /// <summary>
        /// Internal holder for property Long31
        /// </summary>
        protected int _currentLong31;
        /// <summary>
        /// Internal holder for property Long32
        /// </summary>
        protected int _currentLong32;
        /// <summary>
        /// Internal holder for property Long33
        /// </summary>
        protected int _currentLong33;
        /// <summary>
        /// Internal holder for property Long34
        /// </summary>
        protected int _currentLong34;
        /// <summary>
        /// Internal holder for property Long35
        /// </summary>
        protected int _currentLong35;
        /// <summary>
        /// Internal holder for property Long36
        /// </summary>
        protected int _currentLong36;
        /// <summary>
        /// Internal holder for property Long37
        /// </summary>
        protected int _currentLong37;
        /// <summary>
        /// Internal holder for property Long38
        /// </summary>
        protected int _currentLong38;
        /// <summary>
        /// Internal holder for property Long39
        /// </summary>
        protected int _currentLong39;
        /// <summary>
        /// Internal holder for property Long40
        /// </summary>
        protected int _currentLong40;
        /// <summary>
        /// Internal holder for property Long41
        /// </summary>
        protected int _currentLong41;
        /// <summary>
        /// Internal holder for property Long42
        /// </summary>
        protected int _currentLong42;
        /// <summary>
        /// Internal holder for property Long43
        /// </summary>
        protected int _currentLong43;
        /// <summary>
        /// Internal holder for property Long44
        /// </summary>
        protected int _currentLong44;
        /// <summary>
        /// Internal holder for property Long45
        /// </summary>
        protected int _currentLong45;
        /// <summary>
        /// Internal holder for property Long46
        /// </summary>
        protected int _currentLong46;
        /// <summary>
        /// Internal holder for property Long47
        /// </summary>
        protected int _currentLong47;
        /// <summary>
        /// Internal holder for property Long48
        /// </summary>
        protected int _currentLong48;
        /// <summary>
        /// Internal holder for property Long49
        /// </summary>
        protected int _currentLong49;
        /// <summary>
        /// Internal holder for property Long50
        /// </summary>
        protected int _currentLong50;
        /// <summary>
        /// Internal holder for property Long51
        /// </summary>
        protected int _currentLong51;
        /// <summary>
        /// Internal holder for property Long52
        /// </summary>
        protected int _currentLong52;
        /// <summary>
        /// Internal holder for property Long53
        /// </summary>
        protected int _currentLong53;
        /// <summary>
        /// Internal holder for property Long54
        /// </summary>
        protected int _currentLong54;
        /// <summary>
        /// Internal holder for property Long55
        /// </summary>
        protected int _currentLong55;
        /// <summary>
        /// Internal holder for property Long56
        /// </summary>
        protected int _currentLong56;
        /// <summary>
        /// Internal holder for property Long57
        /// </summary>
        protected int _currentLong57;
        /// <summary>
        /// Internal holder for property Long58
        /// </summary>
        protected int _currentLong58;
        /// <summary>
        /// Internal holder for property Long59
        /// </summary>
        protected int _currentLong59;
        /// <summary>
        /// Internal holder for property Long60
        /// </summary>
        protected int _currentLong60;
        /// <summary>
        /// Internal holder for property String01
        /// </summary>
        protected string _currentString01 = string.Empty;
        /// <summary>
        /// Internal holder for property String02
        /// </summary>
        protected string _currentString02 = string.Empty;
        /// <summary>
        /// Internal holder for property String03
        /// </summary>
        protected string _currentString03 = string.Empty;
        /// <summary>
        /// Internal holder for property String04
        /// </summary>
        protected string _currentString04 = string.Empty;
        /// <summary>
        /// Internal holder for property String05
        /// </summary>
        protected string _currentString05 = string.Empty;
        /// <summary>
        /// Internal holder for property String06
        /// </summary>
        protected string _currentString06 = string.Empty;
        /// <summary>
        /// Internal holder for property String07
        /// </summary>
        protected string _currentString07 = string.Empty;
        /// <summary>
        /// Internal holder for property String08
        /// </summary>
        protected string _currentString08 = string.Empty;
        /// <summary>
        /// Internal holder for property String09
        /// </summary>
        protected string _currentString09 = string.Empty;
        /// <summary>
        /// Internal holder for property String10
        /// </summary>
        protected string _currentString10 = string.Empty;
        /// <summary>
        /// Internal holder for property String11
        /// </summary>
        protected string _currentString11 = string.Empty;
        /// <summary>
        /// Internal holder for property String12
        /// </summary>
        protected string _currentString12 = string.Empty;
        /// <summary>
        /// Internal holder for property String13
        /// </summary>
        protected string _currentString13 = string.Empty;
        /// <summary>
        /// Internal holder for property String14
        /// </summary>
        protected string _currentString14 = string.Empty;
        /// <summary>
        /// Internal holder for property String15
        /// </summary>
        protected string _currentString15 = string.Empty;
        /// <summary>
        /// Internal holder for property String16
        /// </summary>
        protected string _currentString16 = string.Empty;
        /// <summary>
        /// Internal holder for property String17
        /// </summary>
        protected string _currentString17 = string.Empty;
        /// <summary>
        /// Internal holder for property String18
        /// </summary>
        protected string _currentString18 = string.Empty;
        /// <summary>
        /// Internal holder for property String19
        /// </summary>
        protected string _currentString19 = string.Empty;
        /// <summary>
        /// Internal holder for property String20
        /// </summary>
        protected string _currentString20 = string.Empty;
        /// <summary>
        /// Internal holder for property String21
        /// </summary>
        protected string _currentString21 = string.Empty;
        /// <summary>
        /// Internal holder for property String22
        /// </summary>
        protected string _currentString22 = string.Empty;
        /// <summary>
        /// Internal holder for property String23
        /// </summary>
        protected string _currentString23 = string.Empty;
        /// <summary>
        /// Internal holder for property String24
        /// </summary>
        protected string _currentString24 = string.Empty;
        /// <summary>
        /// Internal holder for property String25
        /// </summary>
        protected string _currentString25 = string.Empty;
        /// <summary>
        /// Internal holder for property String26
        /// </summary>
        protected string _currentString26 = string.Empty;
        /// <summary>
        /// Internal holder for property String27
        /// </summary>
        protected string _currentString27 = string.Empty;
        /// <summary>
        /// Internal holder for property String28
        /// </summary>
        protected string _currentString28 = string.Empty;
        /// <summary>
        /// Internal holder for property String29
        /// </summary>
        protected string _currentString29 = string.Empty;
        /// <summary>
        /// Internal holder for property String30
        /// </summary>
        protected string _currentString30 = string.Empty;
        /// <summary>
        /// Internal holder for property String31
        /// </summary>
        protected string _currentString31 = string.Empty;
        /// <summary>
        /// Internal holder for property String32
        /// </summary>
        protected string _currentString32 = string.Empty;
        /// <summary>
        /// Internal holder for property String33
        /// </summary>
        protected string _currentString33 = string.Empty;
        /// <summary>
        /// Internal holder for property String34
        /// </summary>
        protected string _currentString34 = string.Empty;
        /// <summary>
        /// Internal holder for property String35
        /// </summary>
        protected string _currentString35 = string.Empty;
        /// <summary>
        /// Internal holder for property String36
        /// </summary>
        protected string _currentString36 = string.Empty;
        /// <summary>
        /// Internal holder for property String37
        /// </summary>
        protected string _currentString37 = string.Empty;
        /// <summary>
        /// Internal holder for property String38
        /// </summary>
        protected string _currentString38 = string.Empty;
        /// <summary>
        /// Internal holder for property String39
        /// </summary>
        protected string _currentString39 = string.Empty;
        /// <summary>
        /// Internal holder for property String40
        /// </summary>
        protected string _currentString40 = string.Empty;
        /// <summary>
        /// Internal holder for property Double01
        /// </summary>
        protected double _currentDouble01;
        /// <summary>
        /// Internal holder for property Double02
        /// </summary>
        protected double _currentDouble02;
        /// <summary>
        /// Internal holder for property Double03
        /// </summary>
        protected double _currentDouble03;
        /// <summary>
        /// Internal holder for property Double04
        /// </summary>
        protected double _currentDouble04;
        /// <summary>
        /// Internal holder for property Double05
        /// </summary>
        protected double _currentDouble05;
        /// <summary>
        /// Internal holder for property Double06
        /// </summary>
        protected double _currentDouble06;
        /// <summary>
        /// Internal holder for property Double07
        /// </summary>
        protected double _currentDouble07;
        /// <summary>
        /// Internal holder for property Double08
        /// </summary>
        protected double _currentDouble08;
        /// <summary>
        /// Internal holder for property Double09
        /// </summary>
        protected double _currentDouble09;
        /// <summary>
        /// Internal holder for property Double10
        /// </summary>
        protected double _currentDouble10;
        #endregion

		#region Indexed Row Base

        #region Indexed GetValue
        /// <summary>
        /// Gets the value based on a field name, if a restriction is create from this class a lot
        /// of casting will be avoided.
        /// </summary>
        /// <remarks>
        /// This a convenience method it allows field to be change and take effect in all parts of the code,
        /// this is useful for restrictions and SqlAny API. If you mistype, an ArgumentException will be thrown.
        /// </remarks>
        /// <param name="fieldName">The name of the field</param>
        /// <exception cref="ArgumentException">Thrown if the field name does not match a know field name.</exception>
        /// <seealso cref="ZenreTix.Data.TableRowBase.this[string]"/>
        public override object this[string fieldName]
        {
			// Reads go through the public virtual properties, not the _current fields, so a
			// derived class that overrides a property changes what this indexer returns. Each
			// value comes back boxed: Int32 for the key and the Long columns, Double for the
			// Double columns, and the string reference for the String columns.
			get
			{
				// The name is lower-cased with the invariant culture and has its underscores
				// removed before matching, so "Long_01", "LONG01" and "long01" all reach the same
				// case. A null fieldName throws NullReferenceException on this call, before the
				// switch runs, and never reaches the ArgumentException used for unknown names.
				switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
				{
					// The primary key can be read by name, but the setter below refuses to write
					// it.
					case @"udtempsmallid":
						// Returns the current key, not the persisted one, so after SetPrimaryKey
						// or SetRowAsNew it can differ from the key the row was loaded with.
						return UdtempSmallId;
					// The Long columns are C# int, so the boxed result is an Int32 despite the
					// column names. A caller that unboxes it with (long) gets
					// InvalidCastException, because unboxing requires the exact boxed type;
					// converting with Convert.ToInt64 works.
					case @"long01":
						return Long01;
					case @"long02":
						return Long02;
					case @"long03":
						return Long03;
					case @"long04":
						return Long04;
					case @"long05":
						return Long05;
					case @"long06":
						return Long06;
					case @"long07":
						return Long07;
					case @"long08":
						return Long08;
					case @"long09":
						return Long09;
					case @"long10":
						return Long10;
					case @"long11":
						return Long11;
					case @"long12":
						return Long12;
					case @"long13":
						return Long13;
					case @"long14":
						return Long14;
					case @"long15":
						return Long15;
					case @"long16":
						return Long16;
					case @"long17":
						return Long17;
					case @"long18":
						return Long18;
					case @"long19":
						return Long19;
					case @"long20":
						return Long20;
					case @"long21":
						return Long21;
					case @"long22":
						return Long22;
					case @"long23":
						return Long23;
					case @"long24":
						return Long24;
					case @"long25":
						return Long25;
					case @"long26":
						return Long26;
					case @"long27":
						return Long27;
					case @"long28":
						return Long28;
					case @"long29":
						return Long29;
					case @"long30":
						return Long30;
					case @"long31":
						return Long31;
					case @"long32":
						return Long32;
					case @"long33":
						return Long33;
					case @"long34":
						return Long34;
					case @"long35":
						return Long35;
					case @"long36":
						return Long36;
					case @"long37":
						return Long37;
					case @"long38":
						return Long38;
					case @"long39":
						return Long39;
					case @"long40":
						return Long40;
					case @"long41":
						return Long41;
					case @"long42":
						return Long42;
					case @"long43":
						return Long43;
					case @"long44":
						return Long44;
					case @"long45":
						return Long45;
					case @"long46":
						return Long46;
					case @"long47":
						return Long47;
					case @"long48":
						return Long48;
					case @"long49":
						return Long49;
					case @"long50":
						return Long50;
					case @"long51":
						return Long51;
					case @"long52":
						return Long52;
					case @"long53":
						return Long53;
					case @"long54":
						return Long54;
					case @"long55":
						return Long55;
					case @"long56":
						return Long56;
					case @"long57":
						return Long57;
					case @"long58":
						return Long58;
					case @"long59":
						return Long59;
					case @"long60":
						return Long60;
					// String columns return the current reference unchanged. It starts as
					// string.Empty, but a null assigned through a property, the setter or OnLoad
					// comes back as null.
					case @"string01":
						return String01;
					case @"string02":
						return String02;
					case @"string03":
						return String03;
					case @"string04":
						return String04;
					case @"string05":
						return String05;
					case @"string06":
						return String06;
					case @"string07":
						return String07;
					case @"string08":
						return String08;
					case @"string09":
						return String09;
					case @"string10":
						return String10;
					case @"string11":
						return String11;
					case @"string12":
						return String12;
					case @"string13":
						return String13;
					case @"string14":
						return String14;
					case @"string15":
						return String15;
					case @"string16":
						return String16;
					case @"string17":
						return String17;
					case @"string18":
						return String18;
					case @"string19":
						return String19;
					case @"string20":
						return String20;
					case @"string21":
						return String21;
					case @"string22":
						return String22;
					case @"string23":
						return String23;
					case @"string24":
						return String24;
					case @"string25":
						return String25;
					case @"string26":
						return String26;
					case @"string27":
						return String27;
					case @"string28":
						return String28;
					case @"string29":
						return String29;
					case @"string30":
						return String30;
					case @"string31":
						return String31;
					case @"string32":
						return String32;
					case @"string33":
						return String33;
					case @"string34":
						return String34;
					case @"string35":
						return String35;
					case @"string36":
						return String36;
					case @"string37":
						return String37;
					case @"string38":
						return String38;
					case @"string39":
						return String39;
					case @"string40":
						return String40;
					// Double columns return a boxed System.Double. Callers must unbox with
					// (double) before any further conversion; (float) on the object throws.
					case @"double01":
						return Double01;
					case @"double02":
						return Double02;
					case @"double03":
						return Double03;
					case @"double04":
						return Double04;
					case @"double05":
						return Double05;
					case @"double06":
						return Double06;
					case @"double07":
						return Double07;
					case @"double08":
						return Double08;
					case @"double09":
						return Double09;
					case @"double10":
						return Double10;
					// Reached by any name that still matches nothing after normalization,
					// including names of columns that belong to other tables.
					default:
						// The message carries the caller's original spelling of fieldName, not the
						// normalized form used for matching.
						throw new ArgumentException(@"Unknown field: " + fieldName);
				}
			}
            // Writes go through the public properties, so a value equal to the current one is
            // dropped by the property's own comparison and leaves the row's dirty state unchanged.
            set
			{
				// Normalized the same way as the getter. Adding a column means adding a case here,
				// in the getter, in InternalSetValue and in both persisted-value switches;
				// otherwise the name resolves in some paths and throws in others.
				switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
				{
					// The key is never writable by name. Within this class its current value
					// changes only through SetPrimaryKey, SetRowAsNew, Reset, Validate's by-ref
					// pass and IdxUdtempSmallId.UpdateRow.
					case @"udtempsmallid":
						// The throw comes before any assignment, so the row is left exactly as it
						// was.
						throw new SoException(@"It is not possible assign a value to the primary key.", true);
					// (int)value unboxes, so value must be a boxed Int32. A boxed long, short or
					// double throws InvalidCastException, and null throws NullReferenceException.
					// For example, row["long01"] = 5 works, but row["long01"] = 5L throws.
					case @"long01":
						Long01 = (int)value;
						return;
					case @"long02":
						Long02 = (int)value;
						return;
					case @"long03":
						Long03 = (int)value;
						return;
					case @"long04":
						Long04 = (int)value;
						return;
					case @"long05":
						Long05 = (int)value;
						return;
					case @"long06":
						Long06 = (int)value;
						return;
					case @"long07":
						Long07 = (int)value;
						return;
					case @"long08":
						Long08 = (int)value;
						return;
					case @"long09":
						Long09 = (int)value;
						return;
					case @"long10":
						Long10 = (int)value;
						return;
					case @"long11":
						Long11 = (int)value;
						return;
					case @"long12":
						Long12 = (int)value;
						return;
					case @"long13":
						Long13 = (int)value;
						return;
					case @"long14":
						Long14 = (int)value;
						return;
					case @"long15":
						Long15 = (int)value;
						return;
					case @"long16":
						Long16 = (int)value;
						return;
					case @"long17":
						Long17 = (int)value;
						return;
					case @"long18":
						Long18 = (int)value;
						return;
					case @"long19":
						Long19 = (int)value;
						return;
					case @"long20":
						Long20 = (int)value;
						return;
					case @"long21":
						Long21 = (int)value;
						return;
					case @"long22":
						Long22 = (int)value;
						return;
					case @"long23":
						Long23 = (int)value;
						return;
					case @"long24":
						Long24 = (int)value;
						return;
					case @"long25":
						Long25 = (int)value;
						return;
					case @"long26":
						Long26 = (int)value;
						return;
					case @"long27":
						Long27 = (int)value;
						return;
					case @"long28":
						Long28 = (int)value;
						return;
					case @"long29":
						Long29 = (int)value;
						return;
					case @"long30":
						Long30 = (int)value;
						return;
					case @"long31":
						Long31 = (int)value;
						return;
					case @"long32":
						Long32 = (int)value;
						return;
					case @"long33":
						Long33 = (int)value;
						return;
					case @"long34":
						Long34 = (int)value;
						return;
					case @"long35":
						Long35 = (int)value;
						return;
					case @"long36":
						Long36 = (int)value;
						return;
					case @"long37":
						Long37 = (int)value;
						return;
					case @"long38":
						Long38 = (int)value;
						return;
					case @"long39":
						Long39 = (int)value;
						return;
					case @"long40":
						Long40 = (int)value;
						return;
					case @"long41":
						Long41 = (int)value;
						return;
					case @"long42":
						Long42 = (int)value;
						return;
					case @"long43":
						Long43 = (int)value;
						return;
					case @"long44":
						Long44 = (int)value;
						return;
					case @"long45":
						Long45 = (int)value;
						return;
					case @"long46":
						Long46 = (int)value;
						return;
					case @"long47":
						Long47 = (int)value;
						return;
					case @"long48":
						Long48 = (int)value;
						return;
					case @"long49":
						Long49 = (int)value;
						return;
					case @"long50":
						Long50 = (int)value;
						return;
					case @"long51":
						Long51 = (int)value;
						return;
					case @"long52":
						Long52 = (int)value;
						return;
					case @"long53":
						Long53 = (int)value;
						return;
					case @"long54":
						Long54 = (int)value;
						return;
					case @"long55":
						Long55 = (int)value;
						return;
					case @"long56":
						Long56 = (int)value;
						return;
					case @"long57":
						Long57 = (int)value;
						return;
					case @"long58":
						Long58 = (int)value;
						return;
					case @"long59":
						Long59 = (int)value;
						return;
					case @"long60":
						Long60 = (int)value;
						return;
					// (string)value is a reference cast: null passes through and is stored as
					// null, and any non-string object, such as a boxed int, throws
					// InvalidCastException.
					case @"string01":
						String01 = (string)value;
						return;
					case @"string02":
						String02 = (string)value;
						return;
					case @"string03":
						String03 = (string)value;
						return;
					case @"string04":
						String04 = (string)value;
						return;
					case @"string05":
						String05 = (string)value;
						return;
					case @"string06":
						String06 = (string)value;
						return;
					case @"string07":
						String07 = (string)value;
						return;
					case @"string08":
						String08 = (string)value;
						return;
					case @"string09":
						String09 = (string)value;
						return;
					case @"string10":
						String10 = (string)value;
						return;
					case @"string11":
						String11 = (string)value;
						return;
					case @"string12":
						String12 = (string)value;
						return;
					case @"string13":
						String13 = (string)value;
						return;
					case @"string14":
						String14 = (string)value;
						return;
					case @"string15":
						String15 = (string)value;
						return;
					case @"string16":
						String16 = (string)value;
						return;
					case @"string17":
						String17 = (string)value;
						return;
					case @"string18":
						String18 = (string)value;
						return;
					case @"string19":
						String19 = (string)value;
						return;
					case @"string20":
						String20 = (string)value;
						return;
					case @"string21":
						String21 = (string)value;
						return;
					case @"string22":
						String22 = (string)value;
						return;
					case @"string23":
						String23 = (string)value;
						return;
					case @"string24":
						String24 = (string)value;
						return;
					case @"string25":
						String25 = (string)value;
						return;
					case @"string26":
						String26 = (string)value;
						return;
					case @"string27":
						String27 = (string)value;
						return;
					case @"string28":
						String28 = (string)value;
						return;
					case @"string29":
						String29 = (string)value;
						return;
					case @"string30":
						String30 = (string)value;
						return;
					case @"string31":
						String31 = (string)value;
						return;
					case @"string32":
						String32 = (string)value;
						return;
					case @"string33":
						String33 = (string)value;
						return;
					case @"string34":
						String34 = (string)value;
						return;
					case @"string35":
						String35 = (string)value;
						return;
					case @"string36":
						String36 = (string)value;
						return;
					case @"string37":
						String37 = (string)value;
						return;
					case @"string38":
						String38 = (string)value;
						return;
					case @"string39":
						String39 = (string)value;
						return;
					case @"string40":
						String40 = (string)value;
						return;
					// Unboxing to double needs a boxed Double. row["double01"] = 3 throws
					// InvalidCastException because the literal boxes as Int32, so callers must
					// pass 3.0 or 3d.
					case @"double01":
						Double01 = (double)value;
						return;
					case @"double02":
						Double02 = (double)value;
						return;
					case @"double03":
						Double03 = (double)value;
						return;
					case @"double04":
						Double04 = (double)value;
						return;
					case @"double05":
						Double05 = (double)value;
						return;
					case @"double06":
						Double06 = (double)value;
						return;
					case @"double07":
						Double07 = (double)value;
						return;
					case @"double08":
						Double08 = (double)value;
						return;
					case @"double09":
						Double09 = (double)value;
						return;
					case @"double10":
						Double10 = (double)value;
						return;
					// Unknown names fail here just as in the getter, and no property has been
					// touched.
					default:
						throw new ArgumentException(@"Unknown field: " + fieldName);
				}
			}
        }
        #endregion

        #region Indexed InternalSetValue
        /// <exception cref="ZenreTix.Exceptions.SoException"/>
        /// <seealso cref="ZenreTix.Data.TableRowBase.InternalSetValue"/>
        protected override void InternalSetValue(string fieldName, object value)
		{
			// Uses the same normalization, case list and casting rules as the indexer setter. This
			// protected override is the by-name write path reached through TableRowBase, so the
			// two must stay in step.
			switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
			{
				// Refuses the primary key on this path as well, with the same exception as the
				// public setter.
				case @"udtempsmallid":
					throw new SoException(@"It is not possible assign a value to the primary key.", true);
				// Unboxes exactly as the indexer setter does: only a boxed Int32 is accepted, and
				// the assignment runs through the Long01 property and its equality check.
				case @"long01":
					Long01 = (int)value;
					return;
				case @"long02":
					Long02 = (int)value;
					return;
				case @"long03":
					Long03 = (int)value;
					return;
				case @"long04":
					Long04 = (int)value;
					return;
				case @"long05":
					Long05 = (int)value;
					return;
				case @"long06":
					Long06 = (int)value;
					return;
				case @"long07":
					Long07 = (int)value;
					return;
				case @"long08":
					Long08 = (int)value;
					return;
				case @"long09":
					Long09 = (int)value;
					return;
				case @"long10":
					Long10 = (int)value;
					return;
				case @"long11":
					Long11 = (int)value;
					return;
				case @"long12":
					Long12 = (int)value;
					return;
				case @"long13":
					Long13 = (int)value;
					return;
				case @"long14":
					Long14 = (int)value;
					return;
				case @"long15":
					Long15 = (int)value;
					return;
				case @"long16":
					Long16 = (int)value;
					return;
				case @"long17":
					Long17 = (int)value;
					return;
				case @"long18":
					Long18 = (int)value;
					return;
				case @"long19":
					Long19 = (int)value;
					return;
				case @"long20":
					Long20 = (int)value;
					return;
				case @"long21":
					Long21 = (int)value;
					return;
				case @"long22":
					Long22 = (int)value;
					return;
				case @"long23":
					Long23 = (int)value;
					return;
				case @"long24":
					Long24 = (int)value;
					return;
				case @"long25":
					Long25 = (int)value;
					return;
				case @"long26":
					Long26 = (int)value;
					return;
				case @"long27":
					Long27 = (int)value;
					return;
				case @"long28":
					Long28 = (int)value;
					return;
				case @"long29":
					Long29 = (int)value;
					return;
				case @"long30":
					Long30 = (int)value;
					return;
				case @"long31":
					Long31 = (int)value;
					return;
				case @"long32":
					Long32 = (int)value;
					return;
				case @"long33":
					Long33 = (int)value;
					return;
				case @"long34":
					Long34 = (int)value;
					return;
				case @"long35":
					Long35 = (int)value;
					return;
				case @"long36":
					Long36 = (int)value;
					return;
				case @"long37":
					Long37 = (int)value;
					return;
				case @"long38":
					Long38 = (int)value;
					return;
				case @"long39":
					Long39 = (int)value;
					return;
				case @"long40":
					Long40 = (int)value;
					return;
				case @"long41":
					Long41 = (int)value;
					return;
				case @"long42":
					Long42 = (int)value;
					return;
				case @"long43":
					Long43 = (int)value;
					return;
				case @"long44":
					Long44 = (int)value;
					return;
				case @"long45":
					Long45 = (int)value;
					return;
				case @"long46":
					Long46 = (int)value;
					return;
				case @"long47":
					Long47 = (int)value;
					return;
				case @"long48":
					Long48 = (int)value;
					return;
				case @"long49":
					Long49 = (int)value;
					return;
				case @"long50":
					Long50 = (int)value;
					return;
				case @"long51":
					Long51 = (int)value;
					return;
				case @"long52":
					Long52 = (int)value;
					return;
				case @"long53":
					Long53 = (int)value;
					return;
				case @"long54":
					Long54 = (int)value;
					return;
				case @"long55":
					Long55 = (int)value;
					return;
				case @"long56":
					Long56 = (int)value;
					return;
				case @"long57":
					Long57 = (int)value;
					return;
				case @"long58":
					Long58 = (int)value;
					return;
				case @"long59":
					Long59 = (int)value;
					return;
				case @"long60":
					Long60 = (int)value;
					return;
				// A null value is stored as null, while a non-string value throws
				// InvalidCastException before the property is called.
				case @"string01":
					String01 = (string)value;
					return;
				case @"string02":
					String02 = (string)value;
					return;
				case @"string03":
					String03 = (string)value;
					return;
				case @"string04":
					String04 = (string)value;
					return;
				case @"string05":
					String05 = (string)value;
					return;
				case @"string06":
					String06 = (string)value;
					return;
				case @"string07":
					String07 = (string)value;
					return;
				case @"string08":
					String08 = (string)value;
					return;
				case @"string09":
					String09 = (string)value;
					return;
				case @"string10":
					String10 = (string)value;
					return;
				case @"string11":
					String11 = (string)value;
					return;
				case @"string12":
					String12 = (string)value;
					return;
				case @"string13":
					String13 = (string)value;
					return;
				case @"string14":
					String14 = (string)value;
					return;
				case @"string15":
					String15 = (string)value;
					return;
				case @"string16":
					String16 = (string)value;
					return;
				case @"string17":
					String17 = (string)value;
					return;
				case @"string18":
					String18 = (string)value;
					return;
				case @"string19":
					String19 = (string)value;
					return;
				case @"string20":
					String20 = (string)value;
					return;
				case @"string21":
					String21 = (string)value;
					return;
				case @"string22":
					String22 = (string)value;
					return;
				case @"string23":
					String23 = (string)value;
					return;
				case @"string24":
					String24 = (string)value;
					return;
				case @"string25":
					String25 = (string)value;
					return;
				case @"string26":
					String26 = (string)value;
					return;
				case @"string27":
					String27 = (string)value;
					return;
				case @"string28":
					String28 = (string)value;
					return;
				case @"string29":
					String29 = (string)value;
					return;
				case @"string30":
					String30 = (string)value;
					return;
				case @"string31":
					String31 = (string)value;
					return;
				case @"string32":
					String32 = (string)value;
					return;
				case @"string33":
					String33 = (string)value;
					return;
				case @"string34":
					String34 = (string)value;
					return;
				case @"string35":
					String35 = (string)value;
					return;
				case @"string36":
					String36 = (string)value;
					return;
				case @"string37":
					String37 = (string)value;
					return;
				case @"string38":
					String38 = (string)value;
					return;
				case @"string39":
					String39 = (string)value;
					return;
				case @"string40":
					String40 = (string)value;
					return;
				// A boxed int or float is rejected here. Only a boxed Double unboxes to double.
				case @"double01":
					Double01 = (double)value;
					return;
				case @"double02":
					Double02 = (double)value;
					return;
				case @"double03":
					Double03 = (double)value;
					return;
				case @"double04":
					Double04 = (double)value;
					return;
				case @"double05":
					Double05 = (double)value;
					return;
				case @"double06":
					Double06 = (double)value;
					return;
				case @"double07":
					Double07 = (double)value;
					return;
				case @"double08":
					Double08 = (double)value;
					return;
				case @"double09":
					Double09 = (double)value;
					return;
				case @"double10":
					Double10 = (double)value;
					return;
				// Any unmatched name throws, so a caller that loops over field names from another
				// table fails on the first one.
				default:
					throw new ArgumentException(@"Unknown field: " + fieldName);
			}
        }
        #endregion

        #endregion

		#region Persisted field overrides

        /// <summary>
        /// Gets the persisted field value. Used by the SqlSaveBatch mechanics.
        /// </summary>
        /// <seealso cref="ZenreTix.Data.TableRowBase.GetPersistedFieldValue" />
        /// <seealso cref="ZenreTix.Data.TableRowBase.IsPersistedFieldValueKnown" />
        public override object GetPersistedFieldValue(FieldInfo field)
		{
            if ((ReferenceEquals(field.Parent, this.TableInfo) && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", string.Empty))
                {
                case @"udtempsmallid":
                    return _sentries.FieldRight(_tableInfo.UdtempSmallId).CanDo(EFieldRight.Read) ? _persistedUdtempSmallId : default;
                case @"long01":
                    return _sentries.FieldRight(_tableInfo.Long01).CanDo(EFieldRight.Read) ? _persistedLong01 : default;
                case @"long02":
                    return _sentries.FieldRight(_tableInfo.Long02).CanDo(EFieldRight.Read) ? _persistedLong02 : default;
                case @"long03":
                    return _sentries.FieldRight(_tableInfo.Long03).CanDo(EFieldRight.Read) ? _persistedLong03 : default;
                case @"long04":
                    return _sentries.FieldRight(_tableInfo.Long04).CanDo(EFieldRight.Read) ? _persistedLong04 : default;
                case @"long05":
                    return _sentries.FieldRight(_tableInfo.Long05).CanDo(EFieldRight.Read) ? _persistedLong05 : default;
                case @"long06":
                    return _sentries.FieldRight(_tableInfo.Long06).CanDo(EFieldRight.Read) ? _persistedLong06 : default;
                case @"long07":
                    return _sentries.FieldRight(_tableInfo.Long07).CanDo(EFieldRight.Read) ? _persistedLong07 : default;
                case @"long08":
                    return _sentries.FieldRight(_tableInfo.Long08).CanDo(EFieldRight.Read) ? _persistedLong08 : default;
                case @"long09":
                    return _sentries.FieldRight(_tableInfo.Long09).CanDo(EFieldRight.Read) ? _persistedLong09 : default;
                case @"long10":
                    return _sentries.FieldRight(_tableInfo.Long10).CanDo(EFieldRight.Read) ? _persistedLong10 : default;
                case @"long11":
                    return _sentries.FieldRight(_tableInfo.Long11).CanDo(EFieldRight.Read) ? _persistedLong11 : default;
                case @"long12":
                    return _sentries.FieldRight(_tableInfo.Long12).CanDo(EFieldRight.Read) ? _persistedLong12 : default;
                case @"long13":
                    return _sentries.FieldRight(_tableInfo.Long13).CanDo(EFieldRight.Read) ? _persistedLong13 : default;
                case @"long14":
                    return _sentries.FieldRight(_tableInfo.Long14).CanDo(EFieldRight.Read) ? _persistedLong14 : default;
                case @"long15":
                    return _sentries.FieldRight(_tableInfo.Long15).CanDo(EFieldRight.Read) ? _persistedLong15 : default;
                case @"long16":
                    return _sentries.FieldRight(_tableInfo.Long16).CanDo(EFieldRight.Read) ? _persistedLong16 : default;
                case @"long17":
                    return _sentries.FieldRight(_tableInfo.Long17).CanDo(EFieldRight.Read) ? _persistedLong17 : default;
                case @"long18":
                    return _sentries.FieldRight(_tableInfo.Long18).CanDo(EFieldRight.Read) ? _persistedLong18 : default;
                case @"long19":
                    return _sentries.FieldRight(_tableInfo.Long19).CanDo(EFieldRight.Read) ? _persistedLong19 : default;
                case @"long20":
                    return _sentries.FieldRight(_tableInfo.Long20).CanDo(EFieldRight.Read) ? _persistedLong20 : default;
                case @"long21":
                    return _sentries.FieldRight(_tableInfo.Long21).CanDo(EFieldRight.Read) ? _persistedLong21 : default;
                case @"long22":
                    return _sentries.FieldRight(_tableInfo.Long22).CanDo(EFieldRight.Read) ? _persistedLong22 : default;
                case @"long23":
                    return _sentries.FieldRight(_tableInfo.Long23).CanDo(EFieldRight.Read) ? _persistedLong23 : default;
                case @"long24":
                    return _sentries.FieldRight(_tableInfo.Long24).CanDo(EFieldRight.Read) ? _persistedLong24 : default;
                case @"long25":
                    return _sentries.FieldRight(_tableInfo.Long25).CanDo(EFieldRight.Read) ? _persistedLong25 : default;
                case @"long26":
                    return _sentries.FieldRight(_tableInfo.Long26).CanDo(EFieldRight.Read) ? _persistedLong26 : default;
                case @"long27":
                    return _sentries.FieldRight(_tableInfo.Long27).CanDo(EFieldRight.Read) ? _persistedLong27 : default;
                case @"long28":
                    return _sentries.FieldRight(_tableInfo.Long28).CanDo(EFieldRight.Read) ? _persistedLong28 : default;
                case @"long29":
                    return _sentries.FieldRight(_tableInfo.Long29).CanDo(EFieldRight.Read) ? _persistedLong29 : default;
                case @"long30":
                    return _sentries.FieldRight(_tableInfo.Long30).CanDo(EFieldRight.Read) ? _persistedLong30 : default;
                case @"long31":
                    return _sentries.FieldRight(_tableInfo.Long31).CanDo(EFieldRight.Read) ? _persistedLong31 : default;
                case @"long32":
                    return _sentries.FieldRight(_tableInfo.Long32).CanDo(EFieldRight.Read) ? _persistedLong32 : default;
                case @"long33":
                    return _sentries.FieldRight(_tableInfo.Long33).CanDo(EFieldRight.Read) ? _persistedLong33 : default;
                case @"long34":
                    return _sentries.FieldRight(_tableInfo.Long34).CanDo(EFieldRight.Read) ? _persistedLong34 : default;
                case @"long35":
                    return _sentries.FieldRight(_tableInfo.Long35).CanDo(EFieldRight.Read) ? _persistedLong35 : default;
                case @"long36":
                    return _sentries.FieldRight(_tableInfo.Long36).CanDo(EFieldRight.Read) ? _persistedLong36 : default;
                case @"long37":
                    return _sentries.FieldRight(_tableInfo.Long37).CanDo(EFieldRight.Read) ? _persistedLong37 : default;
                case @"long38":
                    return _sentries.FieldRight(_tableInfo.Long38).CanDo(EFieldRight.Read) ? _persistedLong38 : default;
                case @"long39":
                    return _sentries.FieldRight(_tableInfo.Long39).CanDo(EFieldRight.Read) ? _persistedLong39 : default;
                case @"long40":
                    return _sentries.FieldRight(_tableInfo.Long40).CanDo(EFieldRight.Read) ? _persistedLong40 : default;
                case @"long41":
                    return _sentries.FieldRight(_tableInfo.Long41).CanDo(EFieldRight.Read) ? _persistedLong41 : default;
                case @"long42":
                    return _sentries.FieldRight(_tableInfo.Long42).CanDo(EFieldRight.Read) ? _persistedLong42 : default;
                case @"long43":
                    return _sentries.FieldRight(_tableInfo.Long43).CanDo(EFieldRight.Read) ? _persistedLong43 : default;
                case @"long44":
                    return _sentries.FieldRight(_tableInfo.Long44).CanDo(EFieldRight.Read) ? _persistedLong44 : default;
                case @"long45":
                    return _sentries.FieldRight(_tableInfo.Long45).CanDo(EFieldRight.Read) ? _persistedLong45 : default;
                case @"long46":
                    return _sentries.FieldRight(_tableInfo.Long46).CanDo(EFieldRight.Read) ? _persistedLong46 : default;
                case @"long47":
                    return _sentries.FieldRight(_tableInfo.Long47).CanDo(EFieldRight.Read) ? _persistedLong47 : default;
                case @"long48":
                    return _sentries.FieldRight(_tableInfo.Long48).CanDo(EFieldRight.Read) ? _persistedLong48 : default;
                case @"long49":
                    return _sentries.FieldRight(_tableInfo.Long49).CanDo(EFieldRight.Read) ? _persistedLong49 : default;
                case @"long50":
                    return _sentries.FieldRight(_tableInfo.Long50).CanDo(EFieldRight.Read) ? _persistedLong50 : default;
                case @"long51":
                    return _sentries.FieldRight(_tableInfo.Long51).CanDo(EFieldRight.Read) ? _persistedLong51 : default;
                case @"long52":
                    return _sentries.FieldRight(_tableInfo.Long52).CanDo(EFieldRight.Read) ? _persistedLong52 : default;
                case @"long53":
                    return _sentries.FieldRight(_tableInfo.Long53).CanDo(EFieldRight.Read) ? _persistedLong53 : default;
                case @"long54":
                    return _sentries.FieldRight(_tableInfo.Long54).CanDo(EFieldRight.Read) ? _persistedLong54 : default;
                case @"long55":
                    return _sentries.FieldRight(_tableInfo.Long55).CanDo(EFieldRight.Read) ? _persistedLong55 : default;
                case @"long56":
                    return _sentries.FieldRight(_tableInfo.Long56).CanDo(EFieldRight.Read) ? _persistedLong56 : default;
                case @"long57":
                    return _sentries.FieldRight(_tableInfo.Long57).CanDo(EFieldRight.Read) ? _persistedLong57 : default;
                case @"long58":
                    return _sentries.FieldRight(_tableInfo.Long58).CanDo(EFieldRight.Read) ? _persistedLong58 : default;
                case @"long59":
                    return _sentries.FieldRight(_tableInfo.Long59).CanDo(EFieldRight.Read) ? _persistedLong59 : default;
                case @"long60":
                    return _sentries.FieldRight(_tableInfo.Long60).CanDo(EFieldRight.Read) ? _persistedLong60 : default;
                case @"string01":
                    if (!_sentries.FieldRight(_tableInfo.String01).CanDo(EFieldRight.Read)) return string.Empty;
                    return _persistedString01;
                case @"string02":
                    if (!_sentries.FieldRight(_tableInfo.String02).CanDo(EFieldRight.Read)) return string.Empty;
                    return _persistedString02;
                case @"string03":
                    if (!_sentries.FieldRight(_tableInfo.String03).CanDo(EFieldRight.Read)) return string.Empty;
                    return _persistedString03;
                case @"string04":
                    if (!_sentries.FieldRight(_tableInfo.String04).CanDo(EFieldRight.Read)) return string.Empty;
                    return _persistedString04;
                case @"string05":
                    if (!_sentries.FieldRight(_tableInfo.String05).CanDo(EFieldRight.Read)) return string.Empty;
                    return _persistedString05;
                case @"string06":
                    if (!_sentries.FieldRight(_tableInfo.String06).CanDo(EFieldRight.Read)) return string.Empty;
                    return _persistedString06;
                case @"string07":
                    if (!_sentries.FieldRight(_tableInfo.String07).CanDo(EFieldRight.Read)) return string.Empty;
                    return _persistedString07;
                case @"string08":
                    if (!_sentries.FieldRight(_tableInfo.String08).CanDo(EFieldRight.Read)) return string.Empty;
                    return _persistedString08;
                case @"string09":
                    if (!_sentries.FieldRight(_tableInfo.String09).CanDo(EFieldRight.Read)) return string.Empty;
                    return _persistedString09;
                case @"string10":
                    if (!_sentries.FieldRight(_tableInfo.String10).CanDo(EFieldRight.Read)) return string.Empty;
                    return _persistedString10;
                case @"string11":
                    if (!_sentries.FieldRight(_tableInfo.String11).CanDo(EFieldRight.Read)) return string.Empty;
                    return _persistedString11;
                case @"string12":
                    if (!_sentries.FieldRight(_tableInfo.String12).CanDo(EFieldRight.Read)) return string.Empty;
                    return _persistedString12;
                case @"string13":
                    if (!_sentries.FieldRight(_tableInfo.String13).CanDo(EFieldRight.Read)) return string.Empty;
                    return _persistedString13;
                case @"string14":
                    if (!_sentries.FieldRight(_tableInfo.String14).CanDo(EFieldRight.Read)) return string.Empty;
                    return _persistedString14;
                case @"string15":
                    if (!_sentries.FieldRight(_tableInfo.String15).CanDo(EFieldRight.Read)) return string.Empty;
                    return _persistedString15;
                case @"string16":
                    if (!_sentries.FieldRight(_tableInfo.String16).CanDo(EFieldRight.Read)) return string.Empty;
                    return _persistedString16;
                case @"string17":
                    if (!_sentries.FieldRight(_tableInfo.String17).CanDo(EFieldRight.Read)) return string.Empty;
                    return _persistedString17;
                case @"string18":
                    if (!_sentries.FieldRight(_tableInfo.String18).CanDo(EFieldRight.Read)) return string.Empty;
                    return _persistedString18;
                case @"string19":
                    if (!_sentries.FieldRight(_tableInfo.String19).CanDo(EFieldRight.Read)) return string.Empty;
                    return _persistedString19;
                case @"string20":
                    if (!_sentries.FieldRight(_tableInfo.String20).CanDo(EFieldRight.Read)) return string.Empty;
                    return _persistedString20;
                case @"string21":
                    if (!_sentries.FieldRight(_tableInfo.String21).CanDo(EFieldRight.Read)) return string.Empty;
                    return _persistedString21;
                case @"string22":
                    if (!_sentries.FieldRight(_tableInfo.String22).CanDo(EFieldRight.Read)) return string.Empty;
                    return _persistedString22;
                case @"string23":
                    if (!_sentries.FieldRight(_tableInfo.String23).CanDo(EFieldRight.Read)) return string.Empty;
                    return _persistedString23;
                case @"string24":
                    if (!_sentries.FieldRight(_tableInfo.String24).CanDo(EFieldRight.Read)) return string.Empty;
                    return _persistedString24;
                case @"string25":
                    if (!_sentries.FieldRight(_tableInfo.String25).CanDo(EFieldRight.Read)) return string.Empty;
                    return _persistedString25;
                case @"string26":
                    if (!_sentries.FieldRight(_tableInfo.String26).CanDo(EFieldRight.Read)) return string.Empty;
                    return _persistedString26;
                case @"string27":
                    if (!_sentries.FieldRight(_tableInfo.String27).CanDo(EFieldRight.Read)) return string.Empty;
                    return _persistedString27;
                case @"string28":
                    if (!_sentries.FieldRight(_tableInfo.String28).CanDo(EFieldRight.Read)) return string.Empty;
                    return _persistedString28;
                case @"string29":
                    if (!_sentries.FieldRight(_tableInfo.String29).CanDo(EFieldRight.Read)) return string.Empty;
                    return _persistedString29;
                case @"string30":
                    if (!_sentries.FieldRight(_tableInfo.String30).CanDo(EFieldRight.Read)) return string.Empty;
                    return _persistedString30;
                case @"string31":
                    if (!_sentries.FieldRight(_tableInfo.String31).CanDo(EFieldRight.Read)) return string.Empty;
                    return _persistedString31;
                case @"string32":
                    if (!_sentries.FieldRight(_tableInfo.String32).CanDo(EFieldRight.Read)) return string.Empty;
                    return _persistedString32;
                case @"string33":
                    if (!_sentries.FieldRight(_tableInfo.String33).CanDo(EFieldRight.Read)) return string.Empty;
                    return _persistedString33;
                case @"string34":
                    if (!_sentries.FieldRight(_tableInfo.String34).CanDo(EFieldRight.Read)) return string.Empty;
                    return _persistedString34;
                case @"string35":
                    if (!_sentries.FieldRight(_tableInfo.String35).CanDo(EFieldRight.Read)) return string.Empty;
                    return _persistedString35;
                case @"string36":
                    if (!_sentries.FieldRight(_tableInfo.String36).CanDo(EFieldRight.Read)) return string.Empty;
                    return _persistedString36;
                case @"string37":
                    if (!_sentries.FieldRight(_tableInfo.String37).CanDo(EFieldRight.Read)) return string.Empty;
                    return _persistedString37;
                case @"string38":
                    if (!_sentries.FieldRight(_tableInfo.String38).CanDo(EFieldRight.Read)) return string.Empty;
                    return _persistedString38;
                case @"string39":
                    if (!_sentries.FieldRight(_tableInfo.String39).CanDo(EFieldRight.Read)) return string.Empty;
                    return _persistedString39;
                case @"string40":
                    if (!_sentries.FieldRight(_tableInfo.String40).CanDo(EFieldRight.Read)) return string.Empty;
                    return _persistedString40;
                case @"double01":
                    return _sentries.FieldRight(_tableInfo.Double01).CanDo(EFieldRight.Read) ? _persistedDouble01 : default;
                case @"double02":
                    return _sentries.FieldRight(_tableInfo.Double02).CanDo(EFieldRight.Read) ? _persistedDouble02 : default;
                case @"double03":
                    return _sentries.FieldRight(_tableInfo.Double03).CanDo(EFieldRight.Read) ? _persistedDouble03 : default;
                case @"double04":
                    return _sentries.FieldRight(_tableInfo.Double04).CanDo(EFieldRight.Read) ? _persistedDouble04 : default;
                case @"double05":
                    return _sentries.FieldRight(_tableInfo.Double05).CanDo(EFieldRight.Read) ? _persistedDouble05 : default;
                case @"double06":
                    return _sentries.FieldRight(_tableInfo.Double06).CanDo(EFieldRight.Read) ? _persistedDouble06 : default;
                case @"double07":
                    return _sentries.FieldRight(_tableInfo.Double07).CanDo(EFieldRight.Read) ? _persistedDouble07 : default;
                case @"double08":
                    return _sentries.FieldRight(_tableInfo.Double08).CanDo(EFieldRight.Read) ? _persistedDouble08 : default;
                case @"double09":
                    return _sentries.FieldRight(_tableInfo.Double09).CanDo(EFieldRight.Read) ? _persistedDouble09 : default;
                case @"double10":
                    return _sentries.FieldRight(_tableInfo.Double10).CanDo(EFieldRight.Read) ? _persistedDouble10 : default;
                default:
                    throw new ArgumentException(@"Unknown field: " + field.Name);
                }
            }
            return null;
		}

        /// <summary>
        /// Determines whether the persisted value for a field is known. Used by the SqlSaveBatch mechanics.
        /// </summary>
        /// <seealso cref="ZenreTix.Data.TableRowBase.IsPersistedFieldValueKnown" />
        /// <seealso cref="ZenreTix.Data.TableRowBase.GetPersistedFieldValue" />
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
            if ((ReferenceEquals(field.Parent, this.TableInfo) && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", string.Empty))
                {
                case @"udtempsmallid":
                    return _sentries.FieldRight(_tableInfo.UdtempSmallId).CanDo(EFieldRight.Read);
                case @"long01":
                    return _sentries.FieldRight(_tableInfo.Long01).CanDo(EFieldRight.Read);
                case @"long02":
                    return _sentries.FieldRight(_tableInfo.Long02).CanDo(EFieldRight.Read);
                case @"long03":
                    return _sentries.FieldRight(_tableInfo.Long03).CanDo(EFieldRight.Read);
                case @"long04":
                    return _sentries.FieldRight(_tableInfo.Long04).CanDo(EFieldRight.Read);
                case @"long05":
                    return _sentries.FieldRight(_tableInfo.Long05).CanDo(EFieldRight.Read);
                case @"long06":
                    return _sentries.FieldRight(_tableInfo.Long06).CanDo(EFieldRight.Read);
                case @"long07":
                    return _sentries.FieldRight(_tableInfo.Long07).CanDo(EFieldRight.Read);
                case @"long08":
                    return _sentries.FieldRight(_tableInfo.Long08).CanDo(EFieldRight.Read);
                case @"long09":
                    return _sentries.FieldRight(_tableInfo.Long09).CanDo(EFieldRight.Read);
                case @"long10":
                    return _sentries.FieldRight(_tableInfo.Long10).CanDo(EFieldRight.Read);
                case @"long11":
                    return _sentries.FieldRight(_tableInfo.Long11).CanDo(EFieldRight.Read);
                case @"long12":
                    return _sentries.FieldRight(_tableInfo.Long12).CanDo(EFieldRight.Read);
                case @"long13":
                    return _sentries.FieldRight(_tableInfo.Long13).CanDo(EFieldRight.Read);
                case @"long14":
                    return _sentries.FieldRight(_tableInfo.Long14).CanDo(EFieldRight.Read);
                case @"long15":
                    return _sentries.FieldRight(_tableInfo.Long15).CanDo(EFieldRight.Read);
                case @"long16":
                    return _sentries.FieldRight(_tableInfo.Long16).CanDo(EFieldRight.Read);
                case @"long17":
                    return _sentries.FieldRight(_tableInfo.Long17).CanDo(EFieldRight.Read);
                case @"long18":
                    return _sentries.FieldRight(_tableInfo.Long18).CanDo(EFieldRight.Read);
                case @"long19":
                    return _sentries.FieldRight(_tableInfo.Long19).CanDo(EFieldRight.Read);
                case @"long20":
                    return _sentries.FieldRight(_tableInfo.Long20).CanDo(EFieldRight.Read);
                case @"long21":
                    return _sentries.FieldRight(_tableInfo.Long21).CanDo(EFieldRight.Read);
                case @"long22":
                    return _sentries.FieldRight(_tableInfo.Long22).CanDo(EFieldRight.Read);
                case @"long23":
                    return _sentries.FieldRight(_tableInfo.Long23).CanDo(EFieldRight.Read);
                case @"long24":
                    return _sentries.FieldRight(_tableInfo.Long24).CanDo(EFieldRight.Read);
                case @"long25":
                    return _sentries.FieldRight(_tableInfo.Long25).CanDo(EFieldRight.Read);
                case @"long26":
                    return _sentries.FieldRight(_tableInfo.Long26).CanDo(EFieldRight.Read);
                case @"long27":
                    return _sentries.FieldRight(_tableInfo.Long27).CanDo(EFieldRight.Read);
                case @"long28":
                    return _sentries.FieldRight(_tableInfo.Long28).CanDo(EFieldRight.Read);
                case @"long29":
                    return _sentries.FieldRight(_tableInfo.Long29).CanDo(EFieldRight.Read);
                case @"long30":
                    return _sentries.FieldRight(_tableInfo.Long30).CanDo(EFieldRight.Read);
                case @"long31":
                    return _sentries.FieldRight(_tableInfo.Long31).CanDo(EFieldRight.Read);
                case @"long32":
                    return _sentries.FieldRight(_tableInfo.Long32).CanDo(EFieldRight.Read);
                case @"long33":
                    return _sentries.FieldRight(_tableInfo.Long33).CanDo(EFieldRight.Read);
                case @"long34":
                    return _sentries.FieldRight(_tableInfo.Long34).CanDo(EFieldRight.Read);
                case @"long35":
                    return _sentries.FieldRight(_tableInfo.Long35).CanDo(EFieldRight.Read);
                case @"long36":
                    return _sentries.FieldRight(_tableInfo.Long36).CanDo(EFieldRight.Read);
                case @"long37":
                    return _sentries.FieldRight(_tableInfo.Long37).CanDo(EFieldRight.Read);
                case @"long38":
                    return _sentries.FieldRight(_tableInfo.Long38).CanDo(EFieldRight.Read);
                case @"long39":
                    return _sentries.FieldRight(_tableInfo.Long39).CanDo(EFieldRight.Read);
                case @"long40":
                    return _sentries.FieldRight(_tableInfo.Long40).CanDo(EFieldRight.Read);
                case @"long41":
                    return _sentries.FieldRight(_tableInfo.Long41).CanDo(EFieldRight.Read);
                case @"long42":
                    return _sentries.FieldRight(_tableInfo.Long42).CanDo(EFieldRight.Read);
                case @"long43":
                    return _sentries.FieldRight(_tableInfo.Long43).CanDo(EFieldRight.Read);
                case @"long44":
                    return _sentries.FieldRight(_tableInfo.Long44).CanDo(EFieldRight.Read);
                case @"long45":
                    return _sentries.FieldRight(_tableInfo.Long45).CanDo(EFieldRight.Read);
                case @"long46":
                    return _sentries.FieldRight(_tableInfo.Long46).CanDo(EFieldRight.Read);
                case @"long47":
                    return _sentries.FieldRight(_tableInfo.Long47).CanDo(EFieldRight.Read);
                case @"long48":
                    return _sentries.FieldRight(_tableInfo.Long48).CanDo(EFieldRight.Read);
                case @"long49":
                    return _sentries.FieldRight(_tableInfo.Long49).CanDo(EFieldRight.Read);
                case @"long50":
                    return _sentries.FieldRight(_tableInfo.Long50).CanDo(EFieldRight.Read);
                case @"long51":
                    return _sentries.FieldRight(_tableInfo.Long51).CanDo(EFieldRight.Read);
                case @"long52":
                    return _sentries.FieldRight(_tableInfo.Long52).CanDo(EFieldRight.Read);
                case @"long53":
                    return _sentries.FieldRight(_tableInfo.Long53).CanDo(EFieldRight.Read);
                case @"long54":
                    return _sentries.FieldRight(_tableInfo.Long54).CanDo(EFieldRight.Read);
                case @"long55":
                    return _sentries.FieldRight(_tableInfo.Long55).CanDo(EFieldRight.Read);
                case @"long56":
                    return _sentries.FieldRight(_tableInfo.Long56).CanDo(EFieldRight.Read);
                case @"long57":
                    return _sentries.FieldRight(_tableInfo.Long57).CanDo(EFieldRight.Read);
                case @"long58":
                    return _sentries.FieldRight(_tableInfo.Long58).CanDo(EFieldRight.Read);
                case @"long59":
                    return _sentries.FieldRight(_tableInfo.Long59).CanDo(EFieldRight.Read);
                case @"long60":
                    return _sentries.FieldRight(_tableInfo.Long60).CanDo(EFieldRight.Read);
                case @"string01":
                    return _sentries.FieldRight(_tableInfo.String01).CanDo(EFieldRight.Read);
                case @"string02":
                    return _sentries.FieldRight(_tableInfo.String02).CanDo(EFieldRight.Read);
                case @"string03":
                    return _sentries.FieldRight(_tableInfo.String03).CanDo(EFieldRight.Read);
                case @"string04":
                    return _sentries.FieldRight(_tableInfo.String04).CanDo(EFieldRight.Read);
                case @"string05":
                    return _sentries.FieldRight(_tableInfo.String05).CanDo(EFieldRight.Read);
                case @"string06":
                    return _sentries.FieldRight(_tableInfo.String06).CanDo(EFieldRight.Read);
                case @"string07":
                    return _sentries.FieldRight(_tableInfo.String07).CanDo(EFieldRight.Read);
                case @"string08":
                    return _sentries.FieldRight(_tableInfo.String08).CanDo(EFieldRight.Read);
                case @"string09":
                    return _sentries.FieldRight(_tableInfo.String09).CanDo(EFieldRight.Read);
                case @"string10":
                    return _sentries.FieldRight(_tableInfo.String10).CanDo(EFieldRight.Read);
                case @"string11":
                    return _sentries.FieldRight(_tableInfo.String11).CanDo(EFieldRight.Read);
                case @"string12":
                    return _sentries.FieldRight(_tableInfo.String12).CanDo(EFieldRight.Read);
                case @"string13":
                    return _sentries.FieldRight(_tableInfo.String13).CanDo(EFieldRight.Read);
                case @"string14":
                    return _sentries.FieldRight(_tableInfo.String14).CanDo(EFieldRight.Read);
                case @"string15":
                    return _sentries.FieldRight(_tableInfo.String15).CanDo(EFieldRight.Read);
                case @"string16":
                    return _sentries.FieldRight(_tableInfo.String16).CanDo(EFieldRight.Read);
                case @"string17":
                    return _sentries.FieldRight(_tableInfo.String17).CanDo(EFieldRight.Read);
                case @"string18":
                    return _sentries.FieldRight(_tableInfo.String18).CanDo(EFieldRight.Read);
                case @"string19":
                    return _sentries.FieldRight(_tableInfo.String19).CanDo(EFieldRight.Read);
                case @"string20":
                    return _sentries.FieldRight(_tableInfo.String20).CanDo(EFieldRight.Read);
                case @"string21":
                    return _sentries.FieldRight(_tableInfo.String21).CanDo(EFieldRight.Read);
                case @"string22":
                    return _sentries.FieldRight(_tableInfo.String22).CanDo(EFieldRight.Read);
                case @"string23":
                    return _sentries.FieldRight(_tableInfo.String23).CanDo(EFieldRight.Read);
                case @"string24":
                    return _sentries.FieldRight(_tableInfo.String24).CanDo(EFieldRight.Read);
                case @"string25":
                    return _sentries.FieldRight(_tableInfo.String25).CanDo(EFieldRight.Read);
                case @"string26":
                    return _sentries.FieldRight(_tableInfo.String26).CanDo(EFieldRight.Read);
                case @"string27":
                    return _sentries.FieldRight(_tableInfo.String27).CanDo(EFieldRight.Read);
                case @"string28":
                    return _sentries.FieldRight(_tableInfo.String28).CanDo(EFieldRight.Read);
                case @"string29":
                    return _sentries.FieldRight(_tableInfo.String29).CanDo(EFieldRight.Read);
                case @"string30":
                    return _sentries.FieldRight(_tableInfo.String30).CanDo(EFieldRight.Read);
                case @"string31":
                    return _sentries.FieldRight(_tableInfo.String31).CanDo(EFieldRight.Read);
                case @"string32":
                    return _sentries.FieldRight(_tableInfo.String32).CanDo(EFieldRight.Read);
                case @"string33":
                    return _sentries.FieldRight(_tableInfo.String33).CanDo(EFieldRight.Read);
                case @"string34":
                    return _sentries.FieldRight(_tableInfo.String34).CanDo(EFieldRight.Read);
                case @"string35":
                    return _sentries.FieldRight(_tableInfo.String35).CanDo(EFieldRight.Read);
                case @"string36":
                    return _sentries.FieldRight(_tableInfo.String36).CanDo(EFieldRight.Read);
                case @"string37":
                    return _sentries.FieldRight(_tableInfo.String37).CanDo(EFieldRight.Read);
                case @"string38":
                    return _sentries.FieldRight(_tableInfo.String38).CanDo(EFieldRight.Read);
                case @"string39":
                    return _sentries.FieldRight(_tableInfo.String39).CanDo(EFieldRight.Read);
                case @"string40":
                    return _sentries.FieldRight(_tableInfo.String40).CanDo(EFieldRight.Read);
                case @"double01":
                    return _sentries.FieldRight(_tableInfo.Double01).CanDo(EFieldRight.Read);
                case @"double02":
                    return _sentries.FieldRight(_tableInfo.Double02).CanDo(EFieldRight.Read);
                case @"double03":
                    return _sentries.FieldRight(_tableInfo.Double03).CanDo(EFieldRight.Read);
                case @"double04":
                    return _sentries.FieldRight(_tableInfo.Double04).CanDo(EFieldRight.Read);
                case @"double05":
                    return _sentries.FieldRight(_tableInfo.Double05).CanDo(EFieldRight.Read);
                case @"double06":
                    return _sentries.FieldRight(_tableInfo.Double06).CanDo(EFieldRight.Read);
                case @"double07":
                    return _sentries.FieldRight(_tableInfo.Double07).CanDo(EFieldRight.Read);
                case @"double08":
                    return _sentries.FieldRight(_tableInfo.Double08).CanDo(EFieldRight.Read);
                case @"double09":
                    return _sentries.FieldRight(_tableInfo.Double09).CanDo(EFieldRight.Read);
                case @"double10":
                    return _sentries.FieldRight(_tableInfo.Double10).CanDo(EFieldRight.Read);
                }
            }
            return false;
		}
		#endregion
		#region Row factories

        /// <summary>
        /// The internal row instance constructor.
        /// </summary>
        protected internal UDTempSmallRow(UDTempSmallRowIdxBase idx):base(idx)
        {
            // An index that is passed in supplies its own table info, so a row built for an
            // IdxUdtempSmallId or a CustomSearch uses the same TableInfo instance as the
            // restriction that loads it. With null, the shared
            // TablesInfo.GetUDTempSmallTableInfo() lookup is used instead. OnLoad may later
            // replace this value.
            _tableInfo = idx == null ? TablesInfo.GetUDTempSmallTableInfo() : idx.TableInfo;
        }

        /// <summary>
        /// Creates a new instance of the UDTempSmallRow row, that is not yet persisted.
        ///	<seealso cref="TableRowBase.IsNew" />
        /// </summary>
        /// <returns>The new row</returns>
        public static UDTempSmallRow CreateNew()
        {
            // The factory receives no constructor arguments here, whereas the index path passes
            // the index itself. The cast throws InvalidCastException if the factory returns
            // anything that does not derive from UDTempSmallRow.
            return (UDTempSmallRow)ClassFactory.Create(typeof(UDTempSmallRow));
        }

        /// <summary>
        /// This creates an instance of the <see cref="UDTempSmallRow" /> class and load it with values from a 
        /// database reader instance.
        /// </summary>
        /// <param name="reader">A loaded instance of the reader to extract the primary key from to load the row with</param>
        /// <param name="tableInfo">The table information instance for the UDTempSmall table. Not this should never be null.</param>
        /// <remarks>It is faster to provide the tableInfo instance than having to find it by unique name.</remarks>
        /// <returns>The loaded row</returns>
        public static UDTempSmallRow GetFromReader(SoDataReader reader, UDTempSmallTableInfo tableInfo)
        {
            // Starts from a fresh row, so the caller receives a non-null row even when the reader
            // holds no key.
            UDTempSmallRow row = CreateNew();
            // A null key in the reader is taken to mean that no row is present. Nothing is loaded
            // in that case, the persisted key stays at its default of 0, and the returned row
            // reports IsNew as true.
            if (reader[tableInfo.UdtempSmallId] != null)
            {
                // Loads only when a key is present. The tableInfo passed here must be a
                // UDTempSmallTableInfo whose field descriptors match the reader's columns, because
                // OnLoad reads every column through those descriptors and casts the table info to
                // that type.
                row.Load(reader, tableInfo);
            }
            // Either a loaded row or an untouched new row is returned, never null. Callers should
            // test IsNew to tell the two apart.
            return row;
        }

        /// <summary>
        /// Retrieve an instance of <see cref="UDTempSmallRow" /> from the database using the provided search object.
        /// </summary>
        /// <param name="query"> The search parameters </param>
        /// <exception cref="System.OperationCanceledException"> The cancellationToken was cancelled</exception>
        /// <seealso cref="CancellationTokenSource" />
        /// <seealso cref="CancellationToken" />
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<UDTempSmallRow> GetFromCustomSearchAsync(UDTempSmallRow.CustomSearch query, CancellationToken cancellationToken = default)
        {
            // Forwards to the search object, so a null query throws NullReferenceException. The
            // CreateSyncVersion attribute makes the sync method generator emit a blocking
            // counterpart of this method from the same body.
            return await query.ToUDTempSmallRowAsync(cancellationToken);
        }

        /// <summary>
        /// Retrieve an instance of <see cref="UDTempSmallRow" /> from the database using the <see cref="UDTempSmallRow.UDTempSmallRowIdxBase.IdxUdtempSmallId" />.
        ///	<seealso cref="UDTempSmallRow.UDTempSmallRowIdxBase.IdxUdtempSmallId" />
        /// </summary>
        /// <param name="udtempSmallId"> Get the row with this value. </param>
        /// <exception cref="System.OperationCanceledException"> The cancellationToken was cancelled</exception>
        /// <seealso cref="CancellationTokenSource" />
        /// <seealso cref="CancellationToken" />
        public static async Task<UDTempSmallRow> GetFromIdxUdtempSmallIdAsync(int udtempSmallId, CancellationToken cancellationToken = default)
        {
            // Wraps the key in an index object whose restriction is an equality test on
            // UdtempSmallId.
            IdxUdtempSmallId query = new IdxUdtempSmallId(udtempSmallId);
            // The index passes itself to the new row's constructor before loading, so the returned
            // row shares that index's table info.
            return await query.ToUDTempSmallRowAsync(cancellationToken);
        }
		#endregion

		#region Misc Members

        /// <summary>
        /// Returns the non generic strong typed TableInfo table information instance.
        /// </summary>
        /// <seealso cref="UDTempSmallRow.UDTempSmallTableInfo" />
        public override TableInfo TableInfo
		{
			get
			{
				// Returns the same reference as the typed UDTempSmallTableInfo property. The
				// constructor sets it and OnLoad replaces it, so after a load it is the instance
				// that was passed to OnLoad.
				return _tableInfo;
			}
		}

        /// <summary>
        /// Returns the generic strong typed TableInfo table information instance.
        /// </summary>
        /// <seealso cref="TableRowBase.TableInfo" />
        public UDTempSmallTableInfo UDTempSmallTableInfo
		{
			get
			{
				// Typed view of the same _tableInfo, which spares callers a downcast when they
				// need the per-column FieldInfo members.
				return _tableInfo;
			}
		}

        /// <summary>
        /// Setting default values of fields.
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			// All defaulting rules live in RowDefaulter. This override only forwards the row, the
			// strategy and the token.
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Returns a multiline string that contains the primary key and string fields of the row.
        /// </summary>
        /// <returns>Returns string with primary key as well as non-empty primary string values</returns>
        public override string ToString()
        {
            // Builds a single line piece by piece. For example, a never-saved row with key 0 and
            // String01 "abc" gives "UDTempSmall [New] [Dirty] (0) abc, ", where Dirty comes from
            // String01 differing from its empty persisted copy.
            string str = @"UDTempSmall ";
            // Uses the same test as the IsNew property: the persisted key equals 0.
            if (IsNew) str += @"[New] ";
            // Evaluating IsDirty here compares all 111 column pairs, so this method does a full
            // dirty scan on every call.
            if (IsDirty) str += @"[Dirty] ";
            // Shows the current key, which after SetRowAsNew is -1 even though the row counts as
            // new.
            str += @"(" + UdtempSmallId + ") ";
            // String != compares content, so only values other than "" are appended. A null field
            // also counts as non-empty and adds a bare ", ", because concatenating null yields the
            // empty string.
            if (_currentString01 != string.Empty) str += _currentString01 + @", ";
            if (_currentString02 != string.Empty) str += _currentString02 + @", ";
            if (_currentString03 != string.Empty) str += _currentString03 + @", ";
            if (_currentString04 != string.Empty) str += _currentString04 + @", ";
            if (_currentString05 != string.Empty) str += _currentString05 + @", ";
            if (_currentString06 != string.Empty) str += _currentString06 + @", ";
            if (_currentString07 != string.Empty) str += _currentString07 + @", ";
            if (_currentString08 != string.Empty) str += _currentString08 + @", ";
            if (_currentString09 != string.Empty) str += _currentString09 + @", ";
            if (_currentString10 != string.Empty) str += _currentString10 + @", ";
            if (_currentString11 != string.Empty) str += _currentString11 + @", ";
            if (_currentString12 != string.Empty) str += _currentString12 + @", ";
            if (_currentString13 != string.Empty) str += _currentString13 + @", ";
            if (_currentString14 != string.Empty) str += _currentString14 + @", ";
            if (_currentString15 != string.Empty) str += _currentString15 + @", ";
            if (_currentString16 != string.Empty) str += _currentString16 + @", ";
            if (_currentString17 != string.Empty) str += _currentString17 + @", ";
            if (_currentString18 != string.Empty) str += _currentString18 + @", ";
            if (_currentString19 != string.Empty) str += _currentString19 + @", ";
            if (_currentString20 != string.Empty) str += _currentString20 + @", ";
            if (_currentString21 != string.Empty) str += _currentString21 + @", ";
            if (_currentString22 != string.Empty) str += _currentString22 + @", ";
            if (_currentString23 != string.Empty) str += _currentString23 + @", ";
            if (_currentString24 != string.Empty) str += _currentString24 + @", ";
            if (_currentString25 != string.Empty) str += _currentString25 + @", ";
            if (_currentString26 != string.Empty) str += _currentString26 + @", ";
            if (_currentString27 != string.Empty) str += _currentString27 + @", ";
            if (_currentString28 != string.Empty) str += _currentString28 + @", ";
            if (_currentString29 != string.Empty) str += _currentString29 + @", ";
            if (_currentString30 != string.Empty) str += _currentString30 + @", ";
            if (_currentString31 != string.Empty) str += _currentString31 + @", ";
            if (_currentString32 != string.Empty) str += _currentString32 + @", ";
            if (_currentString33 != string.Empty) str += _currentString33 + @", ";
            if (_currentString34 != string.Empty) str += _currentString34 + @", ";
            if (_currentString35 != string.Empty) str += _currentString35 + @", ";
            if (_currentString36 != string.Empty) str += _currentString36 + @", ";
            if (_currentString37 != string.Empty) str += _currentString37 + @", ";
            if (_currentString38 != string.Empty) str += _currentString38 + @", ";
            if (_currentString39 != string.Empty) str += _currentString39 + @", ";
            // String40 is the last string appended. Long and Double columns never appear in the
            // output.
            if (_currentString40 != string.Empty) str += _currentString40 + @", ";
            // The trailing ", " after the last appended string is left in place.
            return str;
        }
		#endregion

		#region Implemented abstract members (TableRow)

        /// <seealso cref="ZenreTix.Data.TableRowBase.InnerPrimaryKeyValue" />
        protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// Convert.ToInt32 on an int returns it unchanged. The parameter is built from the
				// current key, so after SetPrimaryKey it carries the new key, not the loaded one.
				return S.Parameter(Convert.ToInt32(_currentUdtempSmallId));
			}
		}

        /// <seealso cref="ZenreTix.Data.TableRowBase.InnerPrimaryKey" />
        protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				// Names the key column through the row's own table info, so it follows any
				// replacement that OnLoad makes.
				return _tableInfo.UdtempSmallId;
			}
		}

        /// <seealso cref="ZenreTix.Data.TableRowBase.IsNew" />
        public override bool IsNew
		{
			get
			{
				// Newness is judged only by the persisted key equalling 0, the default for int.
				// The key becomes non-zero through OnLoad or when OnSavedAsync copies the current
				// key after a successful insert or update.
				return _persistedUdtempSmallId == default;
			}
		}

        /// <seealso cref="ZenreTix.Data.TableRowBase.SetRowAsNew" />
        public override void SetRowAsNew()
		{
			// Zeroing the persisted key is what makes IsNew true again. The other persisted
			// columns keep their values.
			_persistedUdtempSmallId = default;
			// With persisted 0 and current -1, the two keys differ, so IsDirty is true straight
			// away, and a save lists every column, with -1 as the key parameter unless
			// SetPrimaryKey replaces it first.
			_currentUdtempSmallId = -1;
        }

        /// <seealso cref="ZenreTix.Data.TableRowBase.IsDirty" />
        public override bool IsDirty
		{
			get
			{
				// True as soon as any current field differs from its persisted copy. Ints and
				// doubles compare by value and strings by content, so setting Long07 from 4 to 9
				// and back to 4 leaves the row clean. A double holding NaN never equals itself, so
				// such a field keeps the row dirty even after Reset.
				return
					_currentUdtempSmallId != _persistedUdtempSmallId ||
					_currentLong01 != _persistedLong01 ||
					_currentLong02 != _persistedLong02 ||
					_currentLong03 != _persistedLong03 ||
					_currentLong04 != _persistedLong04 ||
					_currentLong05 != _persistedLong05 ||
					_currentLong06 != _persistedLong06 ||
					_currentLong07 != _persistedLong07 ||
					_currentLong08 != _persistedLong08 ||
					_currentLong09 != _persistedLong09 ||
					_currentLong10 != _persistedLong10 ||
					_currentLong11 != _persistedLong11 ||
					_currentLong12 != _persistedLong12 ||
					_currentLong13 != _persistedLong13 ||
					_currentLong14 != _persistedLong14 ||
					_currentLong15 != _persistedLong15 ||
					_currentLong16 != _persistedLong16 ||
					_currentLong17 != _persistedLong17 ||
					_currentLong18 != _persistedLong18 ||
					_currentLong19 != _persistedLong19 ||
					_currentLong20 != _persistedLong20 ||
					_currentLong21 != _persistedLong21 ||
					_currentLong22 != _persistedLong22 ||
					_currentLong23 != _persistedLong23 ||
					_currentLong24 != _persistedLong24 ||
					_currentLong25 != _persistedLong25 ||
					_currentLong26 != _persistedLong26 ||
					_currentLong27 != _persistedLong27 ||
					_currentLong28 != _persistedLong28 ||
					_currentLong29 != _persistedLong29 ||
					_currentLong30 != _persistedLong30 ||
					_currentLong31 != _persistedLong31 ||
					_currentLong32 != _persistedLong32 ||
					_currentLong33 != _persistedLong33 ||
					_currentLong34 != _persistedLong34 ||
					_currentLong35 != _persistedLong35 ||
					_currentLong36 != _persistedLong36 ||
					_currentLong37 != _persistedLong37 ||
					_currentLong38 != _persistedLong38 ||
					_currentLong39 != _persistedLong39 ||
					_currentLong40 != _persistedLong40 ||
					_currentLong41 != _persistedLong41 ||
					_currentLong42 != _persistedLong42 ||
					_currentLong43 != _persistedLong43 ||
					_currentLong44 != _persistedLong44 ||
					_currentLong45 != _persistedLong45 ||
					_currentLong46 != _persistedLong46 ||
					_currentLong47 != _persistedLong47 ||
					_currentLong48 != _persistedLong48 ||
					_currentLong49 != _persistedLong49 ||
					_currentLong50 != _persistedLong50 ||
					_currentLong51 != _persistedLong51 ||
					_currentLong52 != _persistedLong52 ||
					_currentLong53 != _persistedLong53 ||
					_currentLong54 != _persistedLong54 ||
					_currentLong55 != _persistedLong55 ||
					_currentLong56 != _persistedLong56 ||
					_currentLong57 != _persistedLong57 ||
					_currentLong58 != _persistedLong58 ||
					_currentLong59 != _persistedLong59 ||
					_currentLong60 != _persistedLong60 ||
					_currentString01 != _persistedString01 ||
					_currentString02 != _persistedString02 ||
					_currentString03 != _persistedString03 ||
					_currentString04 != _persistedString04 ||
					_currentString05 != _persistedString05 ||
					_currentString06 != _persistedString06 ||
					_currentString07 != _persistedString07 ||
					_currentString08 != _persistedString08 ||
					_currentString09 != _persistedString09 ||
					_currentString10 != _persistedString10 ||
					_currentString11 != _persistedString11 ||
					_currentString12 != _persistedString12 ||
					_currentString13 != _persistedString13 ||
					_currentString14 != _persistedString14 ||
					_currentString15 != _persistedString15 ||
					_currentString16 != _persistedString16 ||
					_currentString17 != _persistedString17 ||
					_currentString18 != _persistedString18 ||
					_currentString19 != _persistedString19 ||
					_currentString20 != _persistedString20 ||
					_currentString21 != _persistedString21 ||
					_currentString22 != _persistedString22 ||
					_currentString23 != _persistedString23 ||
					_currentString24 != _persistedString24 ||
					_currentString25 != _persistedString25 ||
					_currentString26 != _persistedString26 ||
					_currentString27 != _persistedString27 ||
					_currentString28 != _persistedString28 ||
					_currentString29 != _persistedString29 ||
					_currentString30 != _persistedString30 ||
					_currentString31 != _persistedString31 ||
					_currentString32 != _persistedString32 ||
					_currentString33 != _persistedString33 ||
					_currentString34 != _persistedString34 ||
					_currentString35 != _persistedString35 ||
					_currentString36 != _persistedString36 ||
					_currentString37 != _persistedString37 ||
					_currentString38 != _persistedString38 ||
					_currentString39 != _persistedString39 ||
					_currentString40 != _persistedString40 ||
					_currentDouble01 != _persistedDouble01 ||
					_currentDouble02 != _persistedDouble02 ||
					_currentDouble03 != _persistedDouble03 ||
					_currentDouble04 != _persistedDouble04 ||
					_currentDouble05 != _persistedDouble05 ||
					_currentDouble06 != _persistedDouble06 ||
					_currentDouble07 != _persistedDouble07 ||
					_currentDouble08 != _persistedDouble08 ||
					_currentDouble09 != _persistedDouble09 ||
					_currentDouble10 != _persistedDouble10;
			}
		}

        /// <seealso cref="ZenreTix.Data.TableRowBase.InnerFieldValuePairs" />
        protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				// A fresh collection is built on every read, so callers can change the result
				// without affecting the row.
				ArgumentParameterCollection fv = new ArgumentParameterCollection();
				// A new row sends every column, including unchanged defaults, so an insert writes
				// all 111 values, key included.
				if (IsNew)
				{
					// The key goes in as its current value, which is whatever SetPrimaryKey,
					// SetRowAsNew or an index's UpdateRow last put there.
					fv[_tableInfo.UdtempSmallId] = S.Parameter(_currentUdtempSmallId);
					fv[_tableInfo.Long01] = S.Parameter(_currentLong01);
					fv[_tableInfo.Long02] = S.Parameter(_currentLong02);
					fv[_tableInfo.Long03] = S.Parameter(_currentLong03);
					fv[_tableInfo.Long04] = S.Parameter(_currentLong04);
					fv[_tableInfo.Long05] = S.Parameter(_currentLong05);
					fv[_tableInfo.Long06] = S.Parameter(_currentLong06);
					fv[_tableInfo.Long07] = S.Parameter(_currentLong07);
					fv[_tableInfo.Long08] = S.Parameter(_currentLong08);
					fv[_tableInfo.Long09] = S.Parameter(_currentLong09);
					fv[_tableInfo.Long10] = S.Parameter(_currentLong10);
					fv[_tableInfo.Long11] = S.Parameter(_currentLong11);
					fv[_tableInfo.Long12] = S.Parameter(_currentLong12);
					fv[_tableInfo.Long13] = S.Parameter(_currentLong13);
					fv[_tableInfo.Long14] = S.Parameter(_currentLong14);
					fv[_tableInfo.Long15] = S.Parameter(_currentLong15);
					fv[_tableInfo.Long16] = S.Parameter(_currentLong16);
					fv[_tableInfo.Long17] = S.Parameter(_currentLong17);
					fv[_tableInfo.Long18] = S.Parameter(_currentLong18);
					fv[_tableInfo.Long19] = S.Parameter(_currentLong19);
					fv[_tableInfo.Long20] = S.Parameter(_currentLong20);
					fv[_tableInfo.Long21] = S.Parameter(_currentLong21);
					fv[_tableInfo.Long22] = S.Parameter(_currentLong22);
					fv[_tableInfo.Long23] = S.Parameter(_currentLong23);
					fv[_tableInfo.Long24] = S.Parameter(_currentLong24);
					fv[_tableInfo.Long25] = S.Parameter(_currentLong25);
					fv[_tableInfo.Long26] = S.Parameter(_currentLong26);
					fv[_tableInfo.Long27] = S.Parameter(_currentLong27);
					fv[_tableInfo.Long28] = S.Parameter(_currentLong28);
					fv[_tableInfo.Long29] = S.Parameter(_currentLong29);
					fv[_tableInfo.Long30] = S.Parameter(_currentLong30);
					fv[_tableInfo.Long31] = S.Parameter(_currentLong31);
					fv[_tableInfo.Long32] = S.Parameter(_currentLong32);
					fv[_tableInfo.Long33] = S.Parameter(_currentLong33);
					fv[_tableInfo.Long34] = S.Parameter(_currentLong34);
					fv[_tableInfo.Long35] = S.Parameter(_currentLong35);
					fv[_tableInfo.Long36] = S.Parameter(_currentLong36);
					fv[_tableInfo.Long37] = S.Parameter(_currentLong37);
					fv[_tableInfo.Long38] = S.Parameter(_currentLong38);
					fv[_tableInfo.Long39] = S.Parameter(_currentLong39);
					fv[_tableInfo.Long40] = S.Parameter(_currentLong40);
					fv[_tableInfo.Long41] = S.Parameter(_currentLong41);
					fv[_tableInfo.Long42] = S.Parameter(_currentLong42);
					fv[_tableInfo.Long43] = S.Parameter(_currentLong43);
					fv[_tableInfo.Long44] = S.Parameter(_currentLong44);
					fv[_tableInfo.Long45] = S.Parameter(_currentLong45);
					fv[_tableInfo.Long46] = S.Parameter(_currentLong46);
					fv[_tableInfo.Long47] = S.Parameter(_currentLong47);
					fv[_tableInfo.Long48] = S.Parameter(_currentLong48);
					fv[_tableInfo.Long49] = S.Parameter(_currentLong49);
					fv[_tableInfo.Long50] = S.Parameter(_currentLong50);
					fv[_tableInfo.Long51] = S.Parameter(_currentLong51);
					fv[_tableInfo.Long52] = S.Parameter(_currentLong52);
					fv[_tableInfo.Long53] = S.Parameter(_currentLong53);
					fv[_tableInfo.Long54] = S.Parameter(_currentLong54);
					fv[_tableInfo.Long55] = S.Parameter(_currentLong55);
					fv[_tableInfo.Long56] = S.Parameter(_currentLong56);
					fv[_tableInfo.Long57] = S.Parameter(_currentLong57);
					fv[_tableInfo.Long58] = S.Parameter(_currentLong58);
					fv[_tableInfo.Long59] = S.Parameter(_currentLong59);
					fv[_tableInfo.Long60] = S.Parameter(_currentLong60);
					// String columns go in as their current references. A null current string
					// becomes a null-valued parameter here, not "".
					fv[_tableInfo.String01] = S.Parameter(_currentString01);
					fv[_tableInfo.String02] = S.Parameter(_currentString02);
					fv[_tableInfo.String03] = S.Parameter(_currentString03);
					fv[_tableInfo.String04] = S.Parameter(_currentString04);
					fv[_tableInfo.String05] = S.Parameter(_currentString05);
					fv[_tableInfo.String06] = S.Parameter(_currentString06);
					fv[_tableInfo.String07] = S.Parameter(_currentString07);
					fv[_tableInfo.String08] = S.Parameter(_currentString08);
					fv[_tableInfo.String09] = S.Parameter(_currentString09);
					fv[_tableInfo.String10] = S.Parameter(_currentString10);
					fv[_tableInfo.String11] = S.Parameter(_currentString11);
					fv[_tableInfo.String12] = S.Parameter(_currentString12);
					fv[_tableInfo.String13] = S.Parameter(_currentString13);
					fv[_tableInfo.String14] = S.Parameter(_currentString14);
					fv[_tableInfo.String15] = S.Parameter(_currentString15);
					fv[_tableInfo.String16] = S.Parameter(_currentString16);
					fv[_tableInfo.String17] = S.Parameter(_currentString17);
					fv[_tableInfo.String18] = S.Parameter(_currentString18);
					fv[_tableInfo.String19] = S.Parameter(_currentString19);
					fv[_tableInfo.String20] = S.Parameter(_currentString20);
					fv[_tableInfo.String21] = S.Parameter(_currentString21);
					fv[_tableInfo.String22] = S.Parameter(_currentString22);
					fv[_tableInfo.String23] = S.Parameter(_currentString23);
					fv[_tableInfo.String24] = S.Parameter(_currentString24);
					fv[_tableInfo.String25] = S.Parameter(_currentString25);
					fv[_tableInfo.String26] = S.Parameter(_currentString26);
					fv[_tableInfo.String27] = S.Parameter(_currentString27);
					fv[_tableInfo.String28] = S.Parameter(_currentString28);
					fv[_tableInfo.String29] = S.Parameter(_currentString29);
					fv[_tableInfo.String30] = S.Parameter(_currentString30);
					fv[_tableInfo.String31] = S.Parameter(_currentString31);
					fv[_tableInfo.String32] = S.Parameter(_currentString32);
					fv[_tableInfo.String33] = S.Parameter(_currentString33);
					fv[_tableInfo.String34] = S.Parameter(_currentString34);
					fv[_tableInfo.String35] = S.Parameter(_currentString35);
					fv[_tableInfo.String36] = S.Parameter(_currentString36);
					fv[_tableInfo.String37] = S.Parameter(_currentString37);
					fv[_tableInfo.String38] = S.Parameter(_currentString38);
					fv[_tableInfo.String39] = S.Parameter(_currentString39);
					fv[_tableInfo.String40] = S.Parameter(_currentString40);
					// Double columns are written as stored, with NaN or infinities included if
					// they were assigned.
					fv[_tableInfo.Double01] = S.Parameter(_currentDouble01);
					fv[_tableInfo.Double02] = S.Parameter(_currentDouble02);
					fv[_tableInfo.Double03] = S.Parameter(_currentDouble03);
					fv[_tableInfo.Double04] = S.Parameter(_currentDouble04);
					fv[_tableInfo.Double05] = S.Parameter(_currentDouble05);
					fv[_tableInfo.Double06] = S.Parameter(_currentDouble06);
					fv[_tableInfo.Double07] = S.Parameter(_currentDouble07);
					fv[_tableInfo.Double08] = S.Parameter(_currentDouble08);
					fv[_tableInfo.Double09] = S.Parameter(_currentDouble09);
					fv[_tableInfo.Double10] = S.Parameter(_currentDouble10);
				}
				else
				{
					// For an existing row the key is used to locate the row rather than being
					// updated, so the current and persisted keys must still match.
					if (_currentUdtempSmallId != _persistedUdtempSmallId)
					{
						// Throwing here stops the save before any field pairs are returned. The
						// typical trigger is SetPrimaryKey on a row that was already loaded.
						throw new SoIllegalOperationException(@"The persisted and current primary key (e.g. UDTempSmall.UdtempSmallId) should be the same for an SQL UPDATE command!", true);
					}

					// Only the changed columns are added. For example, a loaded row whose Long05
					// went from 3 to 7 yields a single pair, Long05 = 7.
					if (_currentLong01 != _persistedLong01)
					{
						fv[_tableInfo.Long01] = S.Parameter(_currentLong01);
					}
					if (_currentLong02 != _persistedLong02)
					{
						fv[_tableInfo.Long02] = S.Parameter(_currentLong02);
					}
					if (_currentLong03 != _persistedLong03)
					{
						fv[_tableInfo.Long03] = S.Parameter(_currentLong03);
					}
					if (_currentLong04 != _persistedLong04)
					{
						fv[_tableInfo.Long04] = S.Parameter(_currentLong04);
					}
					if (_currentLong05 != _persistedLong05)
					{
						fv[_tableInfo.Long05] = S.Parameter(_currentLong05);
					}
					if (_currentLong06 != _persistedLong06)
					{
						fv[_tableInfo.Long06] = S.Parameter(_currentLong06);
					}
					if (_currentLong07 != _persistedLong07)
					{
						fv[_tableInfo.Long07] = S.Parameter(_currentLong07);
					}
					if (_currentLong08 != _persistedLong08)
					{
						fv[_tableInfo.Long08] = S.Parameter(_currentLong08);
					}
					if (_currentLong09 != _persistedLong09)
					{
						fv[_tableInfo.Long09] = S.Parameter(_currentLong09);
					}
					if (_currentLong10 != _persistedLong10)
					{
						fv[_tableInfo.Long10] = S.Parameter(_currentLong10);
					}
					if (_currentLong11 != _persistedLong11)
					{
						fv[_tableInfo.Long11] = S.Parameter(_currentLong11);
					}
					if (_currentLong12 != _persistedLong12)
					{
						fv[_tableInfo.Long12] = S.Parameter(_currentLong12);
					}
					if (_currentLong13 != _persistedLong13)
					{
						fv[_tableInfo.Long13] = S.Parameter(_currentLong13);
					}
					if (_currentLong14 != _persistedLong14)
					{
						fv[_tableInfo.Long14] = S.Parameter(_currentLong14);
					}
					if (_currentLong15 != _persistedLong15)
					{
						fv[_tableInfo.Long15] = S.Parameter(_currentLong15);
					}
					if (_currentLong16 != _persistedLong16)
					{
						fv[_tableInfo.Long16] = S.Parameter(_currentLong16);
					}
					if (_currentLong17 != _persistedLong17)
					{
						fv[_tableInfo.Long17] = S.Parameter(_currentLong17);
					}
					if (_currentLong18 != _persistedLong18)
					{
						fv[_tableInfo.Long18] = S.Parameter(_currentLong18);
					}
					if (_currentLong19 != _persistedLong19)
					{
						fv[_tableInfo.Long19] = S.Parameter(_currentLong19);
					}
					if (_currentLong20 != _persistedLong20)
					{
						fv[_tableInfo.Long20] = S.Parameter(_currentLong20);
					}
					if (_currentLong21 != _persistedLong21)
					{
						fv[_tableInfo.Long21] = S.Parameter(_currentLong21);
					}
					if (_currentLong22 != _persistedLong22)
					{
						fv[_tableInfo.Long22] = S.Parameter(_currentLong22);
					}
					if (_currentLong23 != _persistedLong23)
					{
						fv[_tableInfo.Long23] = S.Parameter(_currentLong23);
					}
					if (_currentLong24 != _persistedLong24)
					{
						fv[_tableInfo.Long24] = S.Parameter(_currentLong24);
					}
					if (_currentLong25 != _persistedLong25)
					{
						fv[_tableInfo.Long25] = S.Parameter(_currentLong25);
					}
					if (_currentLong26 != _persistedLong26)
					{
						fv[_tableInfo.Long26] = S.Parameter(_currentLong26);
					}
					if (_currentLong27 != _persistedLong27)
					{
						fv[_tableInfo.Long27] = S.Parameter(_currentLong27);
					}
					if (_currentLong28 != _persistedLong28)
					{
						fv[_tableInfo.Long28] = S.Parameter(_currentLong28);
					}
					if (_currentLong29 != _persistedLong29)
					{
						fv[_tableInfo.Long29] = S.Parameter(_currentLong29);
					}
					if (_currentLong30 != _persistedLong30)
					{
						fv[_tableInfo.Long30] = S.Parameter(_currentLong30);
					}
					if (_currentLong31 != _persistedLong31)
					{
						fv[_tableInfo.Long31] = S.Parameter(_currentLong31);
					}
					if (_currentLong32 != _persistedLong32)
					{
						fv[_tableInfo.Long32] = S.Parameter(_currentLong32);
					}
					if (_currentLong33 != _persistedLong33)
					{
						fv[_tableInfo.Long33] = S.Parameter(_currentLong33);
					}
					if (_currentLong34 != _persistedLong34)
					{
						fv[_tableInfo.Long34] = S.Parameter(_currentLong34);
					}
					if (_currentLong35 != _persistedLong35)
					{
						fv[_tableInfo.Long35] = S.Parameter(_currentLong35);
					}
					if (_currentLong36 != _persistedLong36)
					{
						fv[_tableInfo.Long36] = S.Parameter(_currentLong36);
					}
					if (_currentLong37 != _persistedLong37)
					{
						fv[_tableInfo.Long37] = S.Parameter(_currentLong37);
					}
					if (_currentLong38 != _persistedLong38)
					{
						fv[_tableInfo.Long38] = S.Parameter(_currentLong38);
					}
					if (_currentLong39 != _persistedLong39)
					{
						fv[_tableInfo.Long39] = S.Parameter(_currentLong39);
					}
					if (_currentLong40 != _persistedLong40)
					{
						fv[_tableInfo.Long40] = S.Parameter(_currentLong40);
					}
					if (_currentLong41 != _persistedLong41)
					{
						fv[_tableInfo.Long41] = S.Parameter(_currentLong41);
					}
					if (_currentLong42 != _persistedLong42)
					{
						fv[_tableInfo.Long42] = S.Parameter(_currentLong42);
					}
					if (_currentLong43 != _persistedLong43)
					{
						fv[_tableInfo.Long43] = S.Parameter(_currentLong43);
					}
					if (_currentLong44 != _persistedLong44)
					{
						fv[_tableInfo.Long44] = S.Parameter(_currentLong44);
					}
					if (_currentLong45 != _persistedLong45)
					{
						fv[_tableInfo.Long45] = S.Parameter(_currentLong45);
					}
					if (_currentLong46 != _persistedLong46)
					{
						fv[_tableInfo.Long46] = S.Parameter(_currentLong46);
					}
					if (_currentLong47 != _persistedLong47)
					{
						fv[_tableInfo.Long47] = S.Parameter(_currentLong47);
					}
					if (_currentLong48 != _persistedLong48)
					{
						fv[_tableInfo.Long48] = S.Parameter(_currentLong48);
					}
					if (_currentLong49 != _persistedLong49)
					{
						fv[_tableInfo.Long49] = S.Parameter(_currentLong49);
					}
					if (_currentLong50 != _persistedLong50)
					{
						fv[_tableInfo.Long50] = S.Parameter(_currentLong50);
					}
					if (_currentLong51 != _persistedLong51)
					{
						fv[_tableInfo.Long51] = S.Parameter(_currentLong51);
					}
					if (_currentLong52 != _persistedLong52)
					{
						fv[_tableInfo.Long52] = S.Parameter(_currentLong52);
					}
					if (_currentLong53 != _persistedLong53)
					{
						fv[_tableInfo.Long53] = S.Parameter(_currentLong53);
					}
					if (_currentLong54 != _persistedLong54)
					{
						fv[_tableInfo.Long54] = S.Parameter(_currentLong54);
					}
					if (_currentLong55 != _persistedLong55)
					{
						fv[_tableInfo.Long55] = S.Parameter(_currentLong55);
					}
					if (_currentLong56 != _persistedLong56)
					{
						fv[_tableInfo.Long56] = S.Parameter(_currentLong56);
					}
					if (_currentLong57 != _persistedLong57)
					{
						fv[_tableInfo.Long57] = S.Parameter(_currentLong57);
					}
					if (_currentLong58 != _persistedLong58)
					{
						fv[_tableInfo.Long58] = S.Parameter(_currentLong58);
					}
					if (_currentLong59 != _persistedLong59)
					{
						fv[_tableInfo.Long59] = S.Parameter(_currentLong59);
					}
					if (_currentLong60 != _persistedLong60)
					{
						fv[_tableInfo.Long60] = S.Parameter(_currentLong60);
					}
					// Strings are compared by content, so assigning an equal but separate string
					// instance does not add the column to the update.
					if (_currentString01 != _persistedString01)
					{
						fv[_tableInfo.String01] = S.Parameter(_currentString01);
					}
					if (_currentString02 != _persistedString02)
					{
						fv[_tableInfo.String02] = S.Parameter(_currentString02);
					}
					if (_currentString03 != _persistedString03)
					{
						fv[_tableInfo.String03] = S.Parameter(_currentString03);
					}
					if (_currentString04 != _persistedString04)
					{
						fv[_tableInfo.String04] = S.Parameter(_currentString04);
					}
					if (_currentString05 != _persistedString05)
					{
						fv[_tableInfo.String05] = S.Parameter(_currentString05);
					}
					if (_currentString06 != _persistedString06)
					{
						fv[_tableInfo.String06] = S.Parameter(_currentString06);
					}
					if (_currentString07 != _persistedString07)
					{
						fv[_tableInfo.String07] = S.Parameter(_currentString07);
					}
					if (_currentString08 != _persistedString08)
					{
						fv[_tableInfo.String08] = S.Parameter(_currentString08);
					}
					if (_currentString09 != _persistedString09)
					{
						fv[_tableInfo.String09] = S.Parameter(_currentString09);
					}
					if (_currentString10 != _persistedString10)
					{
						fv[_tableInfo.String10] = S.Parameter(_currentString10);
					}
					if (_currentString11 != _persistedString11)
					{
						fv[_tableInfo.String11] = S.Parameter(_currentString11);
					}
					if (_currentString12 != _persistedString12)
					{
						fv[_tableInfo.String12] = S.Parameter(_currentString12);
					}
					if (_currentString13 != _persistedString13)
					{
						fv[_tableInfo.String13] = S.Parameter(_currentString13);
					}
					if (_currentString14 != _persistedString14)
					{
						fv[_tableInfo.String14] = S.Parameter(_currentString14);
					}
					if (_currentString15 != _persistedString15)
					{
						fv[_tableInfo.String15] = S.Parameter(_currentString15);
					}
					if (_currentString16 != _persistedString16)
					{
						fv[_tableInfo.String16] = S.Parameter(_currentString16);
					}
					if (_currentString17 != _persistedString17)
					{
						fv[_tableInfo.String17] = S.Parameter(_currentString17);
					}
					if (_currentString18 != _persistedString18)
					{
						fv[_tableInfo.String18] = S.Parameter(_currentString18);
					}
					if (_currentString19 != _persistedString19)
					{
						fv[_tableInfo.String19] = S.Parameter(_currentString19);
					}
					if (_currentString20 != _persistedString20)
					{
						fv[_tableInfo.String20] = S.Parameter(_currentString20);
					}
					if (_currentString21 != _persistedString21)
					{
						fv[_tableInfo.String21] = S.Parameter(_currentString21);
					}
					if (_currentString22 != _persistedString22)
					{
						fv[_tableInfo.String22] = S.Parameter(_currentString22);
					}
					if (_currentString23 != _persistedString23)
					{
						fv[_tableInfo.String23] = S.Parameter(_currentString23);
					}
					if (_currentString24 != _persistedString24)
					{
						fv[_tableInfo.String24] = S.Parameter(_currentString24);
					}
					if (_currentString25 != _persistedString25)
					{
						fv[_tableInfo.String25] = S.Parameter(_currentString25);
					}
					if (_currentString26 != _persistedString26)
					{
						fv[_tableInfo.String26] = S.Parameter(_currentString26);
					}
					if (_currentString27 != _persistedString27)
					{
						fv[_tableInfo.String27] = S.Parameter(_currentString27);
					}
					if (_currentString28 != _persistedString28)
					{
						fv[_tableInfo.String28] = S.Parameter(_currentString28);
					}
					if (_currentString29 != _persistedString29)
					{
						fv[_tableInfo.String29] = S.Parameter(_currentString29);
					}
					if (_currentString30 != _persistedString30)
					{
						fv[_tableInfo.String30] = S.Parameter(_currentString30);
					}
					if (_currentString31 != _persistedString31)
					{
						fv[_tableInfo.String31] = S.Parameter(_currentString31);
					}
					if (_currentString32 != _persistedString32)
					{
						fv[_tableInfo.String32] = S.Parameter(_currentString32);
					}
					if (_currentString33 != _persistedString33)
					{
						fv[_tableInfo.String33] = S.Parameter(_currentString33);
					}
					if (_currentString34 != _persistedString34)
					{
						fv[_tableInfo.String34] = S.Parameter(_currentString34);
					}
					if (_currentString35 != _persistedString35)
					{
						fv[_tableInfo.String35] = S.Parameter(_currentString35);
					}
					if (_currentString36 != _persistedString36)
					{
						fv[_tableInfo.String36] = S.Parameter(_currentString36);
					}
					if (_currentString37 != _persistedString37)
					{
						fv[_tableInfo.String37] = S.Parameter(_currentString37);
					}
					if (_currentString38 != _persistedString38)
					{
						fv[_tableInfo.String38] = S.Parameter(_currentString38);
					}
					if (_currentString39 != _persistedString39)
					{
						fv[_tableInfo.String39] = S.Parameter(_currentString39);
					}
					if (_currentString40 != _persistedString40)
					{
						fv[_tableInfo.String40] = S.Parameter(_currentString40);
					}
					// A NaN in the current value always compares unequal, so that Double column is
					// sent on every update.
					if (_currentDouble01 != _persistedDouble01)
					{
						fv[_tableInfo.Double01] = S.Parameter(_currentDouble01);
					}
					if (_currentDouble02 != _persistedDouble02)
					{
						fv[_tableInfo.Double02] = S.Parameter(_currentDouble02);
					}
					if (_currentDouble03 != _persistedDouble03)
					{
						fv[_tableInfo.Double03] = S.Parameter(_currentDouble03);
					}
					if (_currentDouble04 != _persistedDouble04)
					{
						fv[_tableInfo.Double04] = S.Parameter(_currentDouble04);
					}
					if (_currentDouble05 != _persistedDouble05)
					{
						fv[_tableInfo.Double05] = S.Parameter(_currentDouble05);
					}
					if (_currentDouble06 != _persistedDouble06)
					{
						fv[_tableInfo.Double06] = S.Parameter(_currentDouble06);
					}
					if (_currentDouble07 != _persistedDouble07)
					{
						fv[_tableInfo.Double07] = S.Parameter(_currentDouble07);
					}
					if (_currentDouble08 != _persistedDouble08)
					{
						fv[_tableInfo.Double08] = S.Parameter(_currentDouble08);
					}
					if (_currentDouble09 != _persistedDouble09)
					{
						fv[_tableInfo.Double09] = S.Parameter(_currentDouble09);
					}
					if (_currentDouble10 != _persistedDouble10)
					{
						fv[_tableInfo.Double10] = S.Parameter(_currentDouble10);
					}
				}

				// For a loaded row with no edits this collection is empty, and the caller gets no
				// field pairs to write.
				return fv;
			}
		}
		#endregion


		#region New properties

		/// <summary>
		/// This instance's UdtempSmallId property.
		/// </summary>
		public virtual int UdtempSmallId
		{
			get
			{
				// Read-only from outside: the key can be set only through the routes listed at the
				// indexer setter, never through this property.
				return _currentUdtempSmallId;
			}
			
		}

		/// <summary>
		/// This instance's Long01 property.
		/// </summary>
		public virtual int Long01
		{
			// Returns the current value, which may differ from the loaded one until a successful
			// save copies it across.
			get
			{
				return _currentLong01;
			}
			// Both copies start at 0, so setting 0 on a fresh row changes nothing, while setting
			// any other number makes the row dirty.
			set
			{
				// The equality guard skips the write when the value is unchanged. The result is
				// the same either way; the guard is also the natural place for a derived class to
				// detect real changes.
				if (_currentLong01 != value)
				{
					_currentLong01 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long02 property.
		/// </summary>
		public virtual int Long02
		{
			get
			{
				return _currentLong02;
			}
			set
			{
				// After Long02 = 8 on a row loaded with 5, IsDirty is true and
				// InnerFieldValuePairs contains Long02 = 8 until OnSavedAsync or Reset brings the
				// two copies back into line.
				if (_currentLong02 != value)
				{
					_currentLong02 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long03 property.
		/// </summary>
		public virtual int Long03
		{
			get
			{
				return _currentLong03;
			}
			set
			{
				if (_currentLong03 != value)
				{
					_currentLong03 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long04 property.
		/// </summary>
		public virtual int Long04
		{
			get
			{
				return _currentLong04;
			}
			set
			{
				if (_currentLong04 != value)
				{
					_currentLong04 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long05 property.
		/// </summary>
		public virtual int Long05
		{
			get
			{
				return _currentLong05;
			}
			set
			{
				if (_currentLong05 != value)
				{
					_currentLong05 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long06 property.
		/// </summary>
		public virtual int Long06
		{
			get
			{
				return _currentLong06;
			}
			set
			{
				if (_currentLong06 != value)
				{
					_currentLong06 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long07 property.
		/// </summary>
		public virtual int Long07
		{
			get
			{
				return _currentLong07;
			}
			set
			{
				if (_currentLong07 != value)
				{
					_currentLong07 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long08 property.
		/// </summary>
		public virtual int Long08
		{
			get
			{
				return _currentLong08;
			}
			set
			{
				if (_currentLong08 != value)
				{
					_currentLong08 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long09 property.
		/// </summary>
		public virtual int Long09
		{
			get
			{
				return _currentLong09;
			}
			set
			{
				if (_currentLong09 != value)
				{
					_currentLong09 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long10 property.
		/// </summary>
		public virtual int Long10
		{
			get
			{
				return _currentLong10;
			}
			set
			{
				// Overriding this virtual property also changes what the string indexer reads and
				// writes for "long10", because the indexer calls the property.
				if (_currentLong10 != value)
				{
					_currentLong10 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long11 property.
		/// </summary>
		public virtual int Long11
		{
			get
			{
				return _currentLong11;
			}
			set
			{
				if (_currentLong11 != value)
				{
					_currentLong11 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long12 property.
		/// </summary>
		public virtual int Long12
		{
			get
			{
				return _currentLong12;
			}
			set
			{
				if (_currentLong12 != value)
				{
					_currentLong12 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long13 property.
		/// </summary>
		public virtual int Long13
		{
			get
			{
				return _currentLong13;
			}
			set
			{
				if (_currentLong13 != value)
				{
					_currentLong13 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long14 property.
		/// </summary>
		public virtual int Long14
		{
			get
			{
				return _currentLong14;
			}
			set
			{
				if (_currentLong14 != value)
				{
					_currentLong14 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long15 property.
		/// </summary>
		public virtual int Long15
		{
			get
			{
				return _currentLong15;
			}
			set
			{
				if (_currentLong15 != value)
				{
					_currentLong15 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long16 property.
		/// </summary>
		public virtual int Long16
		{
			get
			{
				return _currentLong16;
			}
			set
			{
				if (_currentLong16 != value)
				{
					_currentLong16 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long17 property.
		/// </summary>
		public virtual int Long17
		{
			get
			{
				return _currentLong17;
			}
			set
			{
				if (_currentLong17 != value)
				{
					_currentLong17 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long18 property.
		/// </summary>
		public virtual int Long18
		{
			get
			{
				return _currentLong18;
			}
			set
			{
				if (_currentLong18 != value)
				{
					_currentLong18 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long19 property.
		/// </summary>
		public virtual int Long19
		{
			get
			{
				return _currentLong19;
			}
			set
			{
				if (_currentLong19 != value)
				{
					_currentLong19 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long20 property.
		/// </summary>
		public virtual int Long20
		{
			get
			{
				return _currentLong20;
			}
			set
			{
				if (_currentLong20 != value)
				{
					_currentLong20 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long21 property.
		/// </summary>
		public virtual int Long21
		{
			get
			{
				return _currentLong21;
			}
			set
			{
				if (_currentLong21 != value)
				{
					_currentLong21 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long22 property.
		/// </summary>
		public virtual int Long22
		{
			get
			{
				return _currentLong22;
			}
			set
			{
				if (_currentLong22 != value)
				{
					_currentLong22 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long23 property.
		/// </summary>
		public virtual int Long23
		{
			get
			{
				return _currentLong23;
			}
			set
			{
				if (_currentLong23 != value)
				{
					_currentLong23 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long24 property.
		/// </summary>
		public virtual int Long24
		{
			get
			{
				return _currentLong24;
			}
			set
			{
				if (_currentLong24 != value)
				{
					_currentLong24 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long25 property.
		/// </summary>
		public virtual int Long25
		{
			get
			{
				return _currentLong25;
			}
			set
			{
				if (_currentLong25 != value)
				{
					_currentLong25 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long26 property.
		/// </summary>
		public virtual int Long26
		{
			get
			{
				return _currentLong26;
			}
			set
			{
				if (_currentLong26 != value)
				{
					_currentLong26 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long27 property.
		/// </summary>
		public virtual int Long27
		{
			get
			{
				return _currentLong27;
			}
			set
			{
				if (_currentLong27 != value)
				{
					_currentLong27 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long28 property.
		/// </summary>
		public virtual int Long28
		{
			get
			{
				return _currentLong28;
			}
			set
			{
				if (_currentLong28 != value)
				{
					_currentLong28 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long29 property.
		/// </summary>
		public virtual int Long29
		{
			get
			{
				return _currentLong29;
			}
			set
			{
				if (_currentLong29 != value)
				{
					_currentLong29 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long30 property.
		/// </summary>
		public virtual int Long30
		{
			get
			{
				return _currentLong30;
			}
			set
			{
				if (_currentLong30 != value)
				{
					_currentLong30 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long31 property.
		/// </summary>
		public virtual int Long31
		{
			get
			{
				return _currentLong31;
			}
			set
			{
				if (_currentLong31 != value)
				{
					_currentLong31 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long32 property.
		/// </summary>
		public virtual int Long32
		{
			get
			{
				return _currentLong32;
			}
			set
			{
				if (_currentLong32 != value)
				{
					_currentLong32 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long33 property.
		/// </summary>
		public virtual int Long33
		{
			get
			{
				return _currentLong33;
			}
			set
			{
				if (_currentLong33 != value)
				{
					_currentLong33 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long34 property.
		/// </summary>
		public virtual int Long34
		{
			get
			{
				return _currentLong34;
			}
			set
			{
				if (_currentLong34 != value)
				{
					_currentLong34 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long35 property.
		/// </summary>
		public virtual int Long35
		{
			get
			{
				return _currentLong35;
			}
			set
			{
				if (_currentLong35 != value)
				{
					_currentLong35 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long36 property.
		/// </summary>
		public virtual int Long36
		{
			get
			{
				return _currentLong36;
			}
			set
			{
				if (_currentLong36 != value)
				{
					_currentLong36 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long37 property.
		/// </summary>
		public virtual int Long37
		{
			get
			{
				return _currentLong37;
			}
			set
			{
				if (_currentLong37 != value)
				{
					_currentLong37 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long38 property.
		/// </summary>
		public virtual int Long38
		{
			get
			{
				return _currentLong38;
			}
			set
			{
				if (_currentLong38 != value)
				{
					_currentLong38 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long39 property.
		/// </summary>
		public virtual int Long39
		{
			get
			{
				return _currentLong39;
			}
			set
			{
				if (_currentLong39 != value)
				{
					_currentLong39 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long40 property.
		/// </summary>
		public virtual int Long40
		{
			get
			{
				return _currentLong40;
			}
			set
			{
				if (_currentLong40 != value)
				{
					_currentLong40 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long41 property.
		/// </summary>
		public virtual int Long41
		{
			get
			{
				return _currentLong41;
			}
			set
			{
				if (_currentLong41 != value)
				{
					_currentLong41 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long42 property.
		/// </summary>
		public virtual int Long42
		{
			get
			{
				return _currentLong42;
			}
			set
			{
				if (_currentLong42 != value)
				{
					_currentLong42 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long43 property.
		/// </summary>
		public virtual int Long43
		{
			get
			{
				return _currentLong43;
			}
			set
			{
				if (_currentLong43 != value)
				{
					_currentLong43 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long44 property.
		/// </summary>
		public virtual int Long44
		{
			get
			{
				return _currentLong44;
			}
			set
			{
				if (_currentLong44 != value)
				{
					_currentLong44 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long45 property.
		/// </summary>
		public virtual int Long45
		{
			get
			{
				return _currentLong45;
			}
			set
			{
				if (_currentLong45 != value)
				{
					_currentLong45 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long46 property.
		/// </summary>
		public virtual int Long46
		{
			get
			{
				return _currentLong46;
			}
			set
			{
				if (_currentLong46 != value)
				{
					_currentLong46 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long47 property.
		/// </summary>
		public virtual int Long47
		{
			get
			{
				return _currentLong47;
			}
			set
			{
				if (_currentLong47 != value)
				{
					_currentLong47 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long48 property.
		/// </summary>
		public virtual int Long48
		{
			get
			{
				return _currentLong48;
			}
			set
			{
				if (_currentLong48 != value)
				{
					_currentLong48 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long49 property.
		/// </summary>
		public virtual int Long49
		{
			get
			{
				return _currentLong49;
			}
			set
			{
				if (_currentLong49 != value)
				{
					_currentLong49 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long50 property.
		/// </summary>
		public virtual int Long50
		{
			get
			{
				return _currentLong50;
			}
			set
			{
				if (_currentLong50 != value)
				{
					_currentLong50 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long51 property.
		/// </summary>
		public virtual int Long51
		{
			get
			{
				return _currentLong51;
			}
			set
			{
				if (_currentLong51 != value)
				{
					_currentLong51 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long52 property.
		/// </summary>
		public virtual int Long52
		{
			get
			{
				return _currentLong52;
			}
			set
			{
				if (_currentLong52 != value)
				{
					_currentLong52 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long53 property.
		/// </summary>
		public virtual int Long53
		{
			get
			{
				return _currentLong53;
			}
			set
			{
				if (_currentLong53 != value)
				{
					_currentLong53 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long54 property.
		/// </summary>
		public virtual int Long54
		{
			get
			{
				return _currentLong54;
			}
			set
			{
				if (_currentLong54 != value)
				{
					_currentLong54 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long55 property.
		/// </summary>
		public virtual int Long55
		{
			get
			{
				return _currentLong55;
			}
			set
			{
				if (_currentLong55 != value)
				{
					_currentLong55 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long56 property.
		/// </summary>
		public virtual int Long56
		{
			get
			{
				return _currentLong56;
			}
			set
			{
				if (_currentLong56 != value)
				{
					_currentLong56 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long57 property.
		/// </summary>
		public virtual int Long57
		{
			get
			{
				return _currentLong57;
			}
			set
			{
				if (_currentLong57 != value)
				{
					_currentLong57 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long58 property.
		/// </summary>
		public virtual int Long58
		{
			get
			{
				return _currentLong58;
			}
			set
			{
				if (_currentLong58 != value)
				{
					_currentLong58 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long59 property.
		/// </summary>
		public virtual int Long59
		{
			get
			{
				return _currentLong59;
			}
			set
			{
				if (_currentLong59 != value)
				{
					_currentLong59 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Long60 property.
		/// </summary>
		public virtual int Long60
		{
			get
			{
				return _currentLong60;
			}
			set
			{
				// Long60 is the last int column. After it, IsDirty, Reset, OnLoad and OnSavedAsync
				// move on to the String columns in the same order.
				if (_currentLong60 != value)
				{
					_currentLong60 = value;
				}
			}
		}

		/// <summary>
		/// This instance's String01 property.
		/// </summary>
		public virtual string String01
		{
			get
			{
				return _currentString01;
			}
			set
			{
				// String inequality compares content. Assigning null when the current value is ""
				// counts as a change and is stored, and the row becomes dirty.
				if (_currentString01 != value)
				{
					_currentString01 = value;
				}
			}
		}

		/// <summary>
		/// This instance's String02 property.
		/// </summary>
		public virtual string String02
		{
			get
			{
				return _currentString02;
			}
			set
			{
				// Assigning "x" to a row loaded with "x" keeps the row clean, even if the two
				// strings are different objects.
				if (_currentString02 != value)
				{
					_currentString02 = value;
				}
			}
		}

		/// <summary>
		/// This instance's String03 property.
		/// </summary>
		public virtual string String03
		{
			get
			{
				return _currentString03;
			}
			set
			{
				if (_currentString03 != value)
				{
					_currentString03 = value;
				}
			}
		}

		/// <summary>
		/// This instance's String04 property.
		/// </summary>
		public virtual string String04
		{
			get
			{
				return _currentString04;
			}
			set
			{
				if (_currentString04 != value)
				{
					_currentString04 = value;
				}
			}
		}

		/// <summary>
		/// This instance's String05 property.
		/// </summary>
		public virtual string String05
		{
			get
			{
				return _currentString05;
			}
			set
			{
				if (_currentString05 != value)
				{
					_currentString05 = value;
				}
			}
		}

		/// <summary>
		/// This instance's String06 property.
		/// </summary>
		public virtual string String06
		{
			get
			{
				return _currentString06;
			}
			set
			{
				if (_currentString06 != value)
				{
					_currentString06 = value;
				}
			}
		}

		/// <summary>
		/// This instance's String07 property.
		/// </summary>
		public virtual string String07
		{
			get
			{
				return _currentString07;
			}
			set
			{
				if (_currentString07 != value)
				{
					_currentString07 = value;
				}
			}
		}

		/// <summary>
		/// This instance's String08 property.
		/// </summary>
		public virtual string String08
		{
			get
			{
				return _currentString08;
			}
			set
			{
				if (_currentString08 != value)
				{
					_currentString08 = value;
				}
			}
		}

		/// <summary>
		/// This instance's String09 property.
		/// </summary>
		public virtual string String09
		{
			get
			{
				return _currentString09;
			}
			set
			{
				if (_currentString09 != value)
				{
					_currentString09 = value;
				}
			}
		}

		/// <summary>
		/// This instance's String10 property.
		/// </summary>
		public virtual string String10
		{
			get
			{
				return _currentString10;
			}
			set
			{
				if (_currentString10 != value)
				{
					_currentString10 = value;
				}
			}
		}

		/// <summary>
		/// This instance's String11 property.
		/// </summary>
		public virtual string String11
		{
			get
			{
				return _currentString11;
			}
			set
			{
				if (_currentString11 != value)
				{
					_currentString11 = value;
				}
			}
		}

		/// <summary>
		/// This instance's String12 property.
		/// </summary>
		public virtual string String12
		{
			get
			{
				return _currentString12;
			}
			set
			{
				if (_currentString12 != value)
				{
					_currentString12 = value;
				}
			}
		}

		/// <summary>
		/// This instance's String13 property.
		/// </summary>
		public virtual string String13
		{
			get
			{
				return _currentString13;
			}
			set
			{
				if (_currentString13 != value)
				{
					_currentString13 = value;
				}
			}
		}

		/// <summary>
		/// This instance's String14 property.
		/// </summary>
		public virtual string String14
		{
			get
			{
				return _currentString14;
			}
			set
			{
				if (_currentString14 != value)
				{
					_currentString14 = value;
				}
			}
		}

		/// <summary>
		/// This instance's String15 property.
		/// </summary>
		public virtual string String15
		{
			get
			{
				return _currentString15;
			}
			set
			{
				if (_currentString15 != value)
				{
					_currentString15 = value;
				}
			}
		}

		/// <summary>
		/// This instance's String16 property.
		/// </summary>
		public virtual string String16
		{
			get
			{
				return _currentString16;
			}
			set
			{
				if (_currentString16 != value)
				{
					_currentString16 = value;
				}
			}
		}

		/// <summary>
		/// This instance's String17 property.
		/// </summary>
		public virtual string String17
		{
			get
			{
				return _currentString17;
			}
			set
			{
				if (_currentString17 != value)
				{
					_currentString17 = value;
				}
			}
		}

		/// <summary>
		/// This instance's String18 property.
		/// </summary>
		public virtual string String18
		{
			get
			{
				return _currentString18;
			}
			set
			{
				if (_currentString18 != value)
				{
					_currentString18 = value;
				}
			}
		}

		/// <summary>
		/// This instance's String19 property.
		/// </summary>
		public virtual string String19
		{
			get
			{
				return _currentString19;
			}
			set
			{
				if (_currentString19 != value)
				{
					_currentString19 = value;
				}
			}
		}

		/// <summary>
		/// This instance's String20 property.
		/// </summary>
		public virtual string String20
		{
			get
			{
				return _currentString20;
			}
			set
			{
				if (_currentString20 != value)
				{
					_currentString20 = value;
				}
			}
		}

		/// <summary>
		/// This instance's String21 property.
		/// </summary>
		public virtual string String21
		{
			get
			{
				return _currentString21;
			}
			set
			{
				if (_currentString21 != value)
				{
					_currentString21 = value;
				}
			}
		}

		/// <summary>
		/// This instance's String22 property.
		/// </summary>
		public virtual string String22
		{
			get
			{
				return _currentString22;
			}
			set
			{
				if (_currentString22 != value)
				{
					_currentString22 = value;
				}
			}
		}

		/// <summary>
		/// This instance's String23 property.
		/// </summary>
		public virtual string String23
		{
			get
			{
				return _currentString23;
			}
			set
			{
				if (_currentString23 != value)
				{
					_currentString23 = value;
				}
			}
		}

		/// <summary>
		/// This instance's String24 property.
		/// </summary>
		public virtual string String24
		{
			get
			{
				return _currentString24;
			}
			set
			{
				if (_currentString24 != value)
				{
					_currentString24 = value;
				}
			}
		}

		/// <summary>
		/// This instance's String25 property.
		/// </summary>
		public virtual string String25
		{
			get
			{
				return _currentString25;
			}
			set
			{
				if (_currentString25 != value)
				{
					_currentString25 = value;
				}
			}
		}

		/// <summary>
		/// This instance's String26 property.
		/// </summary>
		public virtual string String26
		{
			get
			{
				return _currentString26;
			}
			set
			{
				if (_currentString26 != value)
				{
					_currentString26 = value;
				}
			}
		}

		/// <summary>
		/// This instance's String27 property.
		/// </summary>
		public virtual string String27
		{
			get
			{
				return _currentString27;
			}
			set
			{
				if (_currentString27 != value)
				{
					_currentString27 = value;
				}
			}
		}

		/// <summary>
		/// This instance's String28 property.
		/// </summary>
		public virtual string String28
		{
			get
			{
				return _currentString28;
			}
			set
			{
				if (_currentString28 != value)
				{
					_currentString28 = value;
				}
			}
		}

		/// <summary>
		/// This instance's String29 property.
		/// </summary>
		public virtual string String29
		{
			get
			{
				return _currentString29;
			}
			set
			{
				if (_currentString29 != value)
				{
					_currentString29 = value;
				}
			}
		}

		/// <summary>
		/// This instance's String30 property.
		/// </summary>
		public virtual string String30
		{
			get
			{
				return _currentString30;
			}
			set
			{
				if (_currentString30 != value)
				{
					_currentString30 = value;
				}
			}
		}

		/// <summary>
		/// This instance's String31 property.
		/// </summary>
		public virtual string String31
		{
			get
			{
				return _currentString31;
			}
			set
			{
				if (_currentString31 != value)
				{
					_currentString31 = value;
				}
			}
		}

		/// <summary>
		/// This instance's String32 property.
		/// </summary>
		public virtual string String32
		{
			get
			{
				return _currentString32;
			}
			set
			{
				if (_currentString32 != value)
				{
					_currentString32 = value;
				}
			}
		}

		/// <summary>
		/// This instance's String33 property.
		/// </summary>
		public virtual string String33
		{
			get
			{
				return _currentString33;
			}
			set
			{
				if (_currentString33 != value)
				{
					_currentString33 = value;
				}
			}
		}

		/// <summary>
		/// This instance's String34 property.
		/// </summary>
		public virtual string String34
		{
			get
			{
				return _currentString34;
			}
			set
			{
				if (_currentString34 != value)
				{
					_currentString34 = value;
				}
			}
		}

		/// <summary>
		/// This instance's String35 property.
		/// </summary>
		public virtual string String35
		{
			get
			{
				return _currentString35;
			}
			set
			{
				if (_currentString35 != value)
				{
					_currentString35 = value;
				}
			}
		}

		/// <summary>
		/// This instance's String36 property.
		/// </summary>
		public virtual string String36
		{
			get
			{
				return _currentString36;
			}
			set
			{
				if (_currentString36 != value)
				{
					_currentString36 = value;
				}
			}
		}

		/// <summary>
		/// This instance's String37 property.
		/// </summary>
		public virtual string String37
		{
			get
			{
				return _currentString37;
			}
			set
			{
				if (_currentString37 != value)
				{
					_currentString37 = value;
				}
			}
		}

		/// <summary>
		/// This instance's String38 property.
		/// </summary>
		public virtual string String38
		{
			get
			{
				return _currentString38;
			}
			set
			{
				if (_currentString38 != value)
				{
					_currentString38 = value;
				}
			}
		}

		/// <summary>
		/// This instance's String39 property.
		/// </summary>
		public virtual string String39
		{
			get
			{
				return _currentString39;
			}
			set
			{
				if (_currentString39 != value)
				{
					_currentString39 = value;
				}
			}
		}

		/// <summary>
		/// This instance's String40 property.
		/// </summary>
		public virtual string String40
		{
			get
			{
				return _currentString40;
			}
			set
			{
				// String40 is the last string field that ToString includes. The properties that
				// follow hold doubles, which ToString skips.
				if (_currentString40 != value)
				{
					_currentString40 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Double01 property.
		/// </summary>
		public virtual double Double01
		{
			get
			{
				return _currentDouble01;
			}
			set
			{
				// Assigning NaN always passes this check, because NaN is never equal to anything,
				// NaN included.
				if (_currentDouble01 != value)
				{
					_currentDouble01 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Double02 property.
		/// </summary>
		public virtual double Double02
		{
			get
			{
				return _currentDouble02;
			}
			set
			{
				// Setting 0.0 on a fresh row is a no-op, because the field defaults to 0.0.
				// Negative zero also compares equal to 0.0 and is not stored.
				if (_currentDouble02 != value)
				{
					_currentDouble02 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Double03 property.
		/// </summary>
		public virtual double Double03
		{
			get
			{
				return _currentDouble03;
			}
			set
			{
				if (_currentDouble03 != value)
				{
					_currentDouble03 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Double04 property.
		/// </summary>
		public virtual double Double04
		{
			get
			{
				return _currentDouble04;
			}
			set
			{
				if (_currentDouble04 != value)
				{
					_currentDouble04 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Double05 property.
		/// </summary>
		public virtual double Double05
		{
			get
			{
				return _currentDouble05;
			}
			set
			{
				if (_currentDouble05 != value)
				{
					_currentDouble05 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Double06 property.
		/// </summary>
		public virtual double Double06
		{
			get
			{
				return _currentDouble06;
			}
			set
			{
				if (_currentDouble06 != value)
				{
					_currentDouble06 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Double07 property.
		/// </summary>
		public virtual double Double07
		{
			get
			{
				return _currentDouble07;
			}
			set
			{
				if (_currentDouble07 != value)
				{
					_currentDouble07 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Double08 property.
		/// </summary>
		public virtual double Double08
		{
			get
			{
				return _currentDouble08;
			}
			set
			{
				if (_currentDouble08 != value)
				{
					_currentDouble08 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Double09 property.
		/// </summary>
		public virtual double Double09
		{
			get
			{
				return _currentDouble09;
			}
			set
			{
				if (_currentDouble09 != value)
				{
					_currentDouble09 = value;
				}
			}
		}

		/// <summary>
		/// This instance's Double10 property.
		/// </summary>
		public virtual double Double10
		{
			get
			{
				return _currentDouble10;
			}
			set
			{
				// Double10 is the last column. Any column added after it must also be added to
				// every per-column block in this class.
				if (_currentDouble10 != value)
				{
					_currentDouble10 = value;
				}
			}
		}

		#endregion

		#region Virtual methods

        /// <seealso cref="ZenreTix.Data.TableRowBase.Reset" />
        protected override void Reset()
		{
			// Copies each persisted value over its current counterpart and discards unsaved edits.
			// Afterwards IsDirty is false, unless a Double holds NaN, and a loaded row yields no
			// update pairs. The key is restored as well, which undoes SetPrimaryKey and
			// SetRowAsNew's -1.
			_currentUdtempSmallId = _persistedUdtempSmallId;
			_currentLong01 = _persistedLong01;
			_currentLong02 = _persistedLong02;
			_currentLong03 = _persistedLong03;
			_currentLong04 = _persistedLong04;
			_currentLong05 = _persistedLong05;
			_currentLong06 = _persistedLong06;
			_currentLong07 = _persistedLong07;
			_currentLong08 = _persistedLong08;
			_currentLong09 = _persistedLong09;
			_currentLong10 = _persistedLong10;
			_currentLong11 = _persistedLong11;
			_currentLong12 = _persistedLong12;
			_currentLong13 = _persistedLong13;
			_currentLong14 = _persistedLong14;
			_currentLong15 = _persistedLong15;
			_currentLong16 = _persistedLong16;
			_currentLong17 = _persistedLong17;
			_currentLong18 = _persistedLong18;
			_currentLong19 = _persistedLong19;
			_currentLong20 = _persistedLong20;
			_currentLong21 = _persistedLong21;
			_currentLong22 = _persistedLong22;
			_currentLong23 = _persistedLong23;
			_currentLong24 = _persistedLong24;
			_currentLong25 = _persistedLong25;
			_currentLong26 = _persistedLong26;
			_currentLong27 = _persistedLong27;
			_currentLong28 = _persistedLong28;
			_currentLong29 = _persistedLong29;
			_currentLong30 = _persistedLong30;
			_currentLong31 = _persistedLong31;
			_currentLong32 = _persistedLong32;
			_currentLong33 = _persistedLong33;
			_currentLong34 = _persistedLong34;
			_currentLong35 = _persistedLong35;
			_currentLong36 = _persistedLong36;
			_currentLong37 = _persistedLong37;
			_currentLong38 = _persistedLong38;
			_currentLong39 = _persistedLong39;
			_currentLong40 = _persistedLong40;
			_currentLong41 = _persistedLong41;
			_currentLong42 = _persistedLong42;
			_currentLong43 = _persistedLong43;
			_currentLong44 = _persistedLong44;
			_currentLong45 = _persistedLong45;
			_currentLong46 = _persistedLong46;
			_currentLong47 = _persistedLong47;
			_currentLong48 = _persistedLong48;
			_currentLong49 = _persistedLong49;
			_currentLong50 = _persistedLong50;
			_currentLong51 = _persistedLong51;
			_currentLong52 = _persistedLong52;
			_currentLong53 = _persistedLong53;
			_currentLong54 = _persistedLong54;
			_currentLong55 = _persistedLong55;
			_currentLong56 = _persistedLong56;
			_currentLong57 = _persistedLong57;
			_currentLong58 = _persistedLong58;
			_currentLong59 = _persistedLong59;
			_currentLong60 = _persistedLong60;
			// Strings are copied by reference. Strings are immutable, so later edits to either
			// copy cannot change the other.
			_currentString01 = _persistedString01;
			_currentString02 = _persistedString02;
			_currentString03 = _persistedString03;
			_currentString04 = _persistedString04;
			_currentString05 = _persistedString05;
			_currentString06 = _persistedString06;
			_currentString07 = _persistedString07;
			_currentString08 = _persistedString08;
			_currentString09 = _persistedString09;
			_currentString10 = _persistedString10;
			_currentString11 = _persistedString11;
			_currentString12 = _persistedString12;
			_currentString13 = _persistedString13;
			_currentString14 = _persistedString14;
			_currentString15 = _persistedString15;
			_currentString16 = _persistedString16;
			_currentString17 = _persistedString17;
			_currentString18 = _persistedString18;
			_currentString19 = _persistedString19;
			_currentString20 = _persistedString20;
			_currentString21 = _persistedString21;
			_currentString22 = _persistedString22;
			_currentString23 = _persistedString23;
			_currentString24 = _persistedString24;
			_currentString25 = _persistedString25;
			_currentString26 = _persistedString26;
			_currentString27 = _persistedString27;
			_currentString28 = _persistedString28;
			_currentString29 = _persistedString29;
			_currentString30 = _persistedString30;
			_currentString31 = _persistedString31;
			_currentString32 = _persistedString32;
			_currentString33 = _persistedString33;
			_currentString34 = _persistedString34;
			_currentString35 = _persistedString35;
			_currentString36 = _persistedString36;
			_currentString37 = _persistedString37;
			_currentString38 = _persistedString38;
			_currentString39 = _persistedString39;
			_currentString40 = _persistedString40;
			// Doubles are copied bit for bit, so a NaN persisted value stays NaN in the current
			// copy.
			_currentDouble01 = _persistedDouble01;
			_currentDouble02 = _persistedDouble02;
			_currentDouble03 = _persistedDouble03;
			_currentDouble04 = _persistedDouble04;
			_currentDouble05 = _persistedDouble05;
			_currentDouble06 = _persistedDouble06;
			_currentDouble07 = _persistedDouble07;
			_currentDouble08 = _persistedDouble08;
			_currentDouble09 = _persistedDouble09;
			_currentDouble10 = _persistedDouble10;;
		}

        /// <seealso cref="ZenreTix.Data.TableRowBase.OnLoad" />
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// Replaces the table info chosen by the constructor with the one used for this read. A
			// TableInfo of any other type throws InvalidCastException before any field is touched.
			_tableInfo = (UDTempSmallTableInfo)tableInfo;
			
			// Unboxes each reader value, so it must be exactly a boxed Int32. Anything else throws
			// InvalidCastException, and null throws NullReferenceException, leaving the columns
			// read so far already overwritten.
			_persistedUdtempSmallId = (int)reader[_tableInfo.UdtempSmallId];
			// The Long columns are read as Int32, so a reader that returns 64-bit values for them
			// throws InvalidCastException here.
			_persistedLong01 = (int)reader[_tableInfo.Long01];
			_persistedLong02 = (int)reader[_tableInfo.Long02];
			_persistedLong03 = (int)reader[_tableInfo.Long03];
			_persistedLong04 = (int)reader[_tableInfo.Long04];
			_persistedLong05 = (int)reader[_tableInfo.Long05];
			_persistedLong06 = (int)reader[_tableInfo.Long06];
			_persistedLong07 = (int)reader[_tableInfo.Long07];
			_persistedLong08 = (int)reader[_tableInfo.Long08];
			_persistedLong09 = (int)reader[_tableInfo.Long09];
			_persistedLong10 = (int)reader[_tableInfo.Long10];
			_persistedLong11 = (int)reader[_tableInfo.Long11];
			_persistedLong12 = (int)reader[_tableInfo.Long12];
			_persistedLong13 = (int)reader[_tableInfo.Long13];
			_persistedLong14 = (int)reader[_tableInfo.Long14];
			_persistedLong15 = (int)reader[_tableInfo.Long15];
			_persistedLong16 = (int)reader[_tableInfo.Long16];
			_persistedLong17 = (int)reader[_tableInfo.Long17];
			_persistedLong18 = (int)reader[_tableInfo.Long18];
			_persistedLong19 = (int)reader[_tableInfo.Long19];
			_persistedLong20 = (int)reader[_tableInfo.Long20];
			_persistedLong21 = (int)reader[_tableInfo.Long21];
			_persistedLong22 = (int)reader[_tableInfo.Long22];
			_persistedLong23 = (int)reader[_tableInfo.Long23];
			_persistedLong24 = (int)reader[_tableInfo.Long24];
			_persistedLong25 = (int)reader[_tableInfo.Long25];
			_persistedLong26 = (int)reader[_tableInfo.Long26];
			_persistedLong27 = (int)reader[_tableInfo.Long27];
			_persistedLong28 = (int)reader[_tableInfo.Long28];
			_persistedLong29 = (int)reader[_tableInfo.Long29];
			_persistedLong30 = (int)reader[_tableInfo.Long30];
			_persistedLong31 = (int)reader[_tableInfo.Long31];
			_persistedLong32 = (int)reader[_tableInfo.Long32];
			_persistedLong33 = (int)reader[_tableInfo.Long33];
			_persistedLong34 = (int)reader[_tableInfo.Long34];
			_persistedLong35 = (int)reader[_tableInfo.Long35];
			_persistedLong36 = (int)reader[_tableInfo.Long36];
			_persistedLong37 = (int)reader[_tableInfo.Long37];
			_persistedLong38 = (int)reader[_tableInfo.Long38];
			_persistedLong39 = (int)reader[_tableInfo.Long39];
			_persistedLong40 = (int)reader[_tableInfo.Long40];
			_persistedLong41 = (int)reader[_tableInfo.Long41];
			_persistedLong42 = (int)reader[_tableInfo.Long42];
			_persistedLong43 = (int)reader[_tableInfo.Long43];
			_persistedLong44 = (int)reader[_tableInfo.Long44];
			_persistedLong45 = (int)reader[_tableInfo.Long45];
			_persistedLong46 = (int)reader[_tableInfo.Long46];
			_persistedLong47 = (int)reader[_tableInfo.Long47];
			_persistedLong48 = (int)reader[_tableInfo.Long48];
			_persistedLong49 = (int)reader[_tableInfo.Long49];
			_persistedLong50 = (int)reader[_tableInfo.Long50];
			_persistedLong51 = (int)reader[_tableInfo.Long51];
			_persistedLong52 = (int)reader[_tableInfo.Long52];
			_persistedLong53 = (int)reader[_tableInfo.Long53];
			_persistedLong54 = (int)reader[_tableInfo.Long54];
			_persistedLong55 = (int)reader[_tableInfo.Long55];
			_persistedLong56 = (int)reader[_tableInfo.Long56];
			_persistedLong57 = (int)reader[_tableInfo.Long57];
			_persistedLong58 = (int)reader[_tableInfo.Long58];
			_persistedLong59 = (int)reader[_tableInfo.Long59];
			_persistedLong60 = (int)reader[_tableInfo.Long60];
			// A null reader value is stored as null without error, so string fields can hold null
			// after a load.
			_persistedString01 = (string)reader[_tableInfo.String01];
			_persistedString02 = (string)reader[_tableInfo.String02];
			_persistedString03 = (string)reader[_tableInfo.String03];
			_persistedString04 = (string)reader[_tableInfo.String04];
			_persistedString05 = (string)reader[_tableInfo.String05];
			_persistedString06 = (string)reader[_tableInfo.String06];
			_persistedString07 = (string)reader[_tableInfo.String07];
			_persistedString08 = (string)reader[_tableInfo.String08];
			_persistedString09 = (string)reader[_tableInfo.String09];
			_persistedString10 = (string)reader[_tableInfo.String10];
			_persistedString11 = (string)reader[_tableInfo.String11];
			_persistedString12 = (string)reader[_tableInfo.String12];
			_persistedString13 = (string)reader[_tableInfo.String13];
			_persistedString14 = (string)reader[_tableInfo.String14];
			_persistedString15 = (string)reader[_tableInfo.String15];
			_persistedString16 = (string)reader[_tableInfo.String16];
			_persistedString17 = (string)reader[_tableInfo.String17];
			_persistedString18 = (string)reader[_tableInfo.String18];
			_persistedString19 = (string)reader[_tableInfo.String19];
			_persistedString20 = (string)reader[_tableInfo.String20];
			_persistedString21 = (string)reader[_tableInfo.String21];
			_persistedString22 = (string)reader[_tableInfo.String22];
			_persistedString23 = (string)reader[_tableInfo.String23];
			_persistedString24 = (string)reader[_tableInfo.String24];
			_persistedString25 = (string)reader[_tableInfo.String25];
			_persistedString26 = (string)reader[_tableInfo.String26];
			_persistedString27 = (string)reader[_tableInfo.String27];
			_persistedString28 = (string)reader[_tableInfo.String28];
			_persistedString29 = (string)reader[_tableInfo.String29];
			_persistedString30 = (string)reader[_tableInfo.String30];
			_persistedString31 = (string)reader[_tableInfo.String31];
			_persistedString32 = (string)reader[_tableInfo.String32];
			_persistedString33 = (string)reader[_tableInfo.String33];
			_persistedString34 = (string)reader[_tableInfo.String34];
			_persistedString35 = (string)reader[_tableInfo.String35];
			_persistedString36 = (string)reader[_tableInfo.String36];
			_persistedString37 = (string)reader[_tableInfo.String37];
			_persistedString38 = (string)reader[_tableInfo.String38];
			_persistedString39 = (string)reader[_tableInfo.String39];
			_persistedString40 = (string)reader[_tableInfo.String40];
			// Double columns must arrive as boxed Double. A boxed float or decimal throws
			// InvalidCastException.
			_persistedDouble01 = (double)reader[_tableInfo.Double01];
			_persistedDouble02 = (double)reader[_tableInfo.Double02];
			_persistedDouble03 = (double)reader[_tableInfo.Double03];
			_persistedDouble04 = (double)reader[_tableInfo.Double04];
			_persistedDouble05 = (double)reader[_tableInfo.Double05];
			_persistedDouble06 = (double)reader[_tableInfo.Double06];
			_persistedDouble07 = (double)reader[_tableInfo.Double07];
			_persistedDouble08 = (double)reader[_tableInfo.Double08];
			_persistedDouble09 = (double)reader[_tableInfo.Double09];
			_persistedDouble10 = (double)reader[_tableInfo.Double10];;

			// Reset has to run after every persisted field is set, so the current copy mirrors the
			// load and IsDirty starts false.
			Reset();
		}

        /// <seealso cref="ZenreTix.Data.TableRowBase.SetPrimaryKey" />
        protected override void SetPrimaryKey(int primaryKey)
		{
			// Changes only the current key. The persisted key, and so IsNew, catches up only when
			// OnSavedAsync runs after a successful insert or update.
			_currentUdtempSmallId = primaryKey;
		}
		
		/// <seealso cref="ZenreTix.Data.TableRowBase.OnSaveAsync" />
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			// No row-specific work is done before saving; the base behaviour runs unchanged.
			await base.OnSaveAsync(batchSave);
		}

        /// <seealso cref="ZenreTix.Data.TableRowBase.OnSavedAsync" />
        protected override async Task OnSavedAsync(bool bSucceeded)
		{
			// On failure nothing is copied, so the row stays dirty and the same field pairs are
			// produced if the save is retried.
			if (bSucceeded)
			{
				// Only inserts and updates promote the current values. For any other SqlType the
				// persisted copy is left untouched.
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					// Copying the key first is what ends newness. For example, after
					// SetPrimaryKey(42) and a successful insert, the persisted key becomes 42 and
					// IsNew turns false.
					_persistedUdtempSmallId = _currentUdtempSmallId;
					_persistedLong01 = _currentLong01;
					_persistedLong02 = _currentLong02;
					_persistedLong03 = _currentLong03;
					_persistedLong04 = _currentLong04;
					_persistedLong05 = _currentLong05;
					_persistedLong06 = _currentLong06;
					_persistedLong07 = _currentLong07;
					_persistedLong08 = _currentLong08;
					_persistedLong09 = _currentLong09;
					_persistedLong10 = _currentLong10;
					_persistedLong11 = _currentLong11;
					_persistedLong12 = _currentLong12;
					_persistedLong13 = _currentLong13;
					_persistedLong14 = _currentLong14;
					_persistedLong15 = _currentLong15;
					_persistedLong16 = _currentLong16;
					_persistedLong17 = _currentLong17;
					_persistedLong18 = _currentLong18;
					_persistedLong19 = _currentLong19;
					_persistedLong20 = _currentLong20;
					_persistedLong21 = _currentLong21;
					_persistedLong22 = _currentLong22;
					_persistedLong23 = _currentLong23;
					_persistedLong24 = _currentLong24;
					_persistedLong25 = _currentLong25;
					_persistedLong26 = _currentLong26;
					_persistedLong27 = _currentLong27;
					_persistedLong28 = _currentLong28;
					_persistedLong29 = _currentLong29;
					_persistedLong30 = _currentLong30;
					_persistedLong31 = _currentLong31;
					_persistedLong32 = _currentLong32;
					_persistedLong33 = _currentLong33;
					_persistedLong34 = _currentLong34;
					_persistedLong35 = _currentLong35;
					_persistedLong36 = _currentLong36;
					_persistedLong37 = _currentLong37;
					_persistedLong38 = _currentLong38;
					_persistedLong39 = _currentLong39;
					_persistedLong40 = _currentLong40;
					_persistedLong41 = _currentLong41;
					_persistedLong42 = _currentLong42;
					_persistedLong43 = _currentLong43;
					_persistedLong44 = _currentLong44;
					_persistedLong45 = _currentLong45;
					_persistedLong46 = _currentLong46;
					_persistedLong47 = _currentLong47;
					_persistedLong48 = _currentLong48;
					_persistedLong49 = _currentLong49;
					_persistedLong50 = _currentLong50;
					_persistedLong51 = _currentLong51;
					_persistedLong52 = _currentLong52;
					_persistedLong53 = _currentLong53;
					_persistedLong54 = _currentLong54;
					_persistedLong55 = _currentLong55;
					_persistedLong56 = _currentLong56;
					_persistedLong57 = _currentLong57;
					_persistedLong58 = _currentLong58;
					_persistedLong59 = _currentLong59;
					_persistedLong60 = _currentLong60;
					// String references are promoted as is, so a null current string becomes a
					// null persisted string.
					_persistedString01 = _currentString01;
					_persistedString02 = _currentString02;
					_persistedString03 = _currentString03;
					_persistedString04 = _currentString04;
					_persistedString05 = _currentString05;
					_persistedString06 = _currentString06;
					_persistedString07 = _currentString07;
					_persistedString08 = _currentString08;
					_persistedString09 = _currentString09;
					_persistedString10 = _currentString10;
					_persistedString11 = _currentString11;
					_persistedString12 = _currentString12;
					_persistedString13 = _currentString13;
					_persistedString14 = _currentString14;
					_persistedString15 = _currentString15;
					_persistedString16 = _currentString16;
					_persistedString17 = _currentString17;
					_persistedString18 = _currentString18;
					_persistedString19 = _currentString19;
					_persistedString20 = _currentString20;
					_persistedString21 = _currentString21;
					_persistedString22 = _currentString22;
					_persistedString23 = _currentString23;
					_persistedString24 = _currentString24;
					_persistedString25 = _currentString25;
					_persistedString26 = _currentString26;
					_persistedString27 = _currentString27;
					_persistedString28 = _currentString28;
					_persistedString29 = _currentString29;
					_persistedString30 = _currentString30;
					_persistedString31 = _currentString31;
					_persistedString32 = _currentString32;
					_persistedString33 = _currentString33;
					_persistedString34 = _currentString34;
					_persistedString35 = _currentString35;
					_persistedString36 = _currentString36;
					_persistedString37 = _currentString37;
					_persistedString38 = _currentString38;
					_persistedString39 = _currentString39;
					_persistedString40 = _currentString40;
					// After this block every current and persisted pair match, so IsDirty is false
					// unless a Double holds NaN.
					_persistedDouble01 = _currentDouble01;
					_persistedDouble02 = _currentDouble02;
					_persistedDouble03 = _currentDouble03;
					_persistedDouble04 = _currentDouble04;
					_persistedDouble05 = _currentDouble05;
					_persistedDouble06 = _currentDouble06;
					_persistedDouble07 = _currentDouble07;
					_persistedDouble08 = _currentDouble08;
					_persistedDouble09 = _currentDouble09;
					_persistedDouble10 = _currentDouble10;;
				}
			}
			// The base handler runs after the copy, so it already sees the row in its saved, clean
			// state.
			await base.OnSavedAsync(bSucceeded);
		}

        /// <seealso cref="ZenreTix.Data.TableRowBase.Validate(RowValidator)" />
        public override void Validate(RowValidator rowValidator)
		{
			// Each field is passed by reference, so the validator can rewrite current values
			// directly without going through the property setters. That includes the key, which
			// the indexer never allows to be written.
			rowValidator.ValidateField(ref _currentUdtempSmallId, _tableInfo.UdtempSmallId);
			// Fields are validated in column order, so if ValidateField throws, the fields after
			// it are neither checked nor rewritten.
			rowValidator.ValidateField(ref _currentLong01, _tableInfo.Long01);
			rowValidator.ValidateField(ref _currentLong02, _tableInfo.Long02);
			rowValidator.ValidateField(ref _currentLong03, _tableInfo.Long03);
			rowValidator.ValidateField(ref _currentLong04, _tableInfo.Long04);
			rowValidator.ValidateField(ref _currentLong05, _tableInfo.Long05);
			rowValidator.ValidateField(ref _currentLong06, _tableInfo.Long06);
			rowValidator.ValidateField(ref _currentLong07, _tableInfo.Long07);
			rowValidator.ValidateField(ref _currentLong08, _tableInfo.Long08);
			rowValidator.ValidateField(ref _currentLong09, _tableInfo.Long09);
			rowValidator.ValidateField(ref _currentLong10, _tableInfo.Long10);
			rowValidator.ValidateField(ref _currentLong11, _tableInfo.Long11);
			rowValidator.ValidateField(ref _currentLong12, _tableInfo.Long12);
			rowValidator.ValidateField(ref _currentLong13, _tableInfo.Long13);
			rowValidator.ValidateField(ref _currentLong14, _tableInfo.Long14);
			rowValidator.ValidateField(ref _currentLong15, _tableInfo.Long15);
			rowValidator.ValidateField(ref _currentLong16, _tableInfo.Long16);
			rowValidator.ValidateField(ref _currentLong17, _tableInfo.Long17);
			rowValidator.ValidateField(ref _currentLong18, _tableInfo.Long18);
			rowValidator.ValidateField(ref _currentLong19, _tableInfo.Long19);
			rowValidator.ValidateField(ref _currentLong20, _tableInfo.Long20);
			rowValidator.ValidateField(ref _currentLong21, _tableInfo.Long21);
			rowValidator.ValidateField(ref _currentLong22, _tableInfo.Long22);
			rowValidator.ValidateField(ref _currentLong23, _tableInfo.Long23);
			rowValidator.ValidateField(ref _currentLong24, _tableInfo.Long24);
			rowValidator.ValidateField(ref _currentLong25, _tableInfo.Long25);
			rowValidator.ValidateField(ref _currentLong26, _tableInfo.Long26);
			rowValidator.ValidateField(ref _currentLong27, _tableInfo.Long27);
			rowValidator.ValidateField(ref _currentLong28, _tableInfo.Long28);
			rowValidator.ValidateField(ref _currentLong29, _tableInfo.Long29);
			rowValidator.ValidateField(ref _currentLong30, _tableInfo.Long30);
			rowValidator.ValidateField(ref _currentLong31, _tableInfo.Long31);
			rowValidator.ValidateField(ref _currentLong32, _tableInfo.Long32);
			rowValidator.ValidateField(ref _currentLong33, _tableInfo.Long33);
			rowValidator.ValidateField(ref _currentLong34, _tableInfo.Long34);
			rowValidator.ValidateField(ref _currentLong35, _tableInfo.Long35);
			rowValidator.ValidateField(ref _currentLong36, _tableInfo.Long36);
			rowValidator.ValidateField(ref _currentLong37, _tableInfo.Long37);
			rowValidator.ValidateField(ref _currentLong38, _tableInfo.Long38);
			rowValidator.ValidateField(ref _currentLong39, _tableInfo.Long39);
			rowValidator.ValidateField(ref _currentLong40, _tableInfo.Long40);
			rowValidator.ValidateField(ref _currentLong41, _tableInfo.Long41);
			rowValidator.ValidateField(ref _currentLong42, _tableInfo.Long42);
			rowValidator.ValidateField(ref _currentLong43, _tableInfo.Long43);
			rowValidator.ValidateField(ref _currentLong44, _tableInfo.Long44);
			rowValidator.ValidateField(ref _currentLong45, _tableInfo.Long45);
			rowValidator.ValidateField(ref _currentLong46, _tableInfo.Long46);
			rowValidator.ValidateField(ref _currentLong47, _tableInfo.Long47);
			rowValidator.ValidateField(ref _currentLong48, _tableInfo.Long48);
			rowValidator.ValidateField(ref _currentLong49, _tableInfo.Long49);
			rowValidator.ValidateField(ref _currentLong50, _tableInfo.Long50);
			rowValidator.ValidateField(ref _currentLong51, _tableInfo.Long51);
			rowValidator.ValidateField(ref _currentLong52, _tableInfo.Long52);
			rowValidator.ValidateField(ref _currentLong53, _tableInfo.Long53);
			rowValidator.ValidateField(ref _currentLong54, _tableInfo.Long54);
			rowValidator.ValidateField(ref _currentLong55, _tableInfo.Long55);
			rowValidator.ValidateField(ref _currentLong56, _tableInfo.Long56);
			rowValidator.ValidateField(ref _currentLong57, _tableInfo.Long57);
			rowValidator.ValidateField(ref _currentLong58, _tableInfo.Long58);
			rowValidator.ValidateField(ref _currentLong59, _tableInfo.Long59);
			rowValidator.ValidateField(ref _currentLong60, _tableInfo.Long60);
			// String fields are passed by reference as well, so a validator could replace a null
			// with "" or trim a value in place.
			rowValidator.ValidateField(ref _currentString01, _tableInfo.String01);
			rowValidator.ValidateField(ref _currentString02, _tableInfo.String02);
			rowValidator.ValidateField(ref _currentString03, _tableInfo.String03);
			rowValidator.ValidateField(ref _currentString04, _tableInfo.String04);
			rowValidator.ValidateField(ref _currentString05, _tableInfo.String05);
			rowValidator.ValidateField(ref _currentString06, _tableInfo.String06);
			rowValidator.ValidateField(ref _currentString07, _tableInfo.String07);
			rowValidator.ValidateField(ref _currentString08, _tableInfo.String08);
			rowValidator.ValidateField(ref _currentString09, _tableInfo.String09);
			rowValidator.ValidateField(ref _currentString10, _tableInfo.String10);
			rowValidator.ValidateField(ref _currentString11, _tableInfo.String11);
			rowValidator.ValidateField(ref _currentString12, _tableInfo.String12);
			rowValidator.ValidateField(ref _currentString13, _tableInfo.String13);
			rowValidator.ValidateField(ref _currentString14, _tableInfo.String14);
			rowValidator.ValidateField(ref _currentString15, _tableInfo.String15);
			rowValidator.ValidateField(ref _currentString16, _tableInfo.String16);
			rowValidator.ValidateField(ref _currentString17, _tableInfo.String17);
			rowValidator.ValidateField(ref _currentString18, _tableInfo.String18);
			rowValidator.ValidateField(ref _currentString19, _tableInfo.String19);
			rowValidator.ValidateField(ref _currentString20, _tableInfo.String20);
			rowValidator.ValidateField(ref _currentString21, _tableInfo.String21);
			rowValidator.ValidateField(ref _currentString22, _tableInfo.String22);
			rowValidator.ValidateField(ref _currentString23, _tableInfo.String23);
			rowValidator.ValidateField(ref _currentString24, _tableInfo.String24);
			rowValidator.ValidateField(ref _currentString25, _tableInfo.String25);
			rowValidator.ValidateField(ref _currentString26, _tableInfo.String26);
			rowValidator.ValidateField(ref _currentString27, _tableInfo.String27);
			rowValidator.ValidateField(ref _currentString28, _tableInfo.String28);
			rowValidator.ValidateField(ref _currentString29, _tableInfo.String29);
			rowValidator.ValidateField(ref _currentString30, _tableInfo.String30);
			rowValidator.ValidateField(ref _currentString31, _tableInfo.String31);
			rowValidator.ValidateField(ref _currentString32, _tableInfo.String32);
			rowValidator.ValidateField(ref _currentString33, _tableInfo.String33);
			rowValidator.ValidateField(ref _currentString34, _tableInfo.String34);
			rowValidator.ValidateField(ref _currentString35, _tableInfo.String35);
			rowValidator.ValidateField(ref _currentString36, _tableInfo.String36);
			rowValidator.ValidateField(ref _currentString37, _tableInfo.String37);
			rowValidator.ValidateField(ref _currentString38, _tableInfo.String38);
			rowValidator.ValidateField(ref _currentString39, _tableInfo.String39);
			rowValidator.ValidateField(ref _currentString40, _tableInfo.String40);
			// The Double fields come last. Any change a validator makes here is reflected in
			// IsDirty and in the update field pairs.
			rowValidator.ValidateField(ref _currentDouble01, _tableInfo.Double01);
			rowValidator.ValidateField(ref _currentDouble02, _tableInfo.Double02);
			rowValidator.ValidateField(ref _currentDouble03, _tableInfo.Double03);
			rowValidator.ValidateField(ref _currentDouble04, _tableInfo.Double04);
			rowValidator.ValidateField(ref _currentDouble05, _tableInfo.Double05);
			rowValidator.ValidateField(ref _currentDouble06, _tableInfo.Double06);
			rowValidator.ValidateField(ref _currentDouble07, _tableInfo.Double07);
			rowValidator.ValidateField(ref _currentDouble08, _tableInfo.Double08);
			rowValidator.ValidateField(ref _currentDouble09, _tableInfo.Double09);
			rowValidator.ValidateField(ref _currentDouble10, _tableInfo.Double10);
		}
		#endregion
		#region Row Idx Classes
        /// <summary>
        /// Just a common base class for all indexes.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class UDTempSmallRowIdxBase : IdxBase<UDTempSmallTableInfo>
        {
            public static implicit operator UDTempSmallRow(UDTempSmallRowIdxBase pThis)
            {
                // Assigning an index to a UDTempSmallRow variable runs the synchronous load at
                // that point, so a plain assignment blocks on the database. A null index throws
                // NullReferenceException.
                return pThis.ToUDTempSmallRow();
            }

            public static implicit operator UDTempSmallRows(UDTempSmallRowIdxBase pThis)
            {
                // The same implicit load for collections: assigning to a UDTempSmallRows variable
                // loads every row that matches.
                return pThis.ToUDTempSmallRows();
            }

            /// <summary>
            /// Constructor which sets the table information.
            /// </summary>
            protected UDTempSmallRowIdxBase()
                : base(TablesInfo.GetUDTempSmallTableInfo())
                {
            }

            /// <summary>
            /// The generic strong type table information instance. Use the <see cref="TableInfo" /> propety instead.
            /// </summary>
            /// <seealso cref="TableRowIdx.TableInfo" />
        	[Obsolete("Use the inherited TableInfo property instead.")]
            public UDTempSmallTableInfo UDTempSmallTableInfo
			{
				get
				{
					// Returns the inherited TableInfo, which the protected constructor sets from
					// TablesInfo.GetUDTempSmallTableInfo().
					return TableInfo;
				}
			}

            /// <summary>
            /// Returns an instance of <see cref="UDTempSmallRow" />.
            /// Is asynchronous.
            /// </summary>
            /// <exception cref="System.OperationCanceledException"> The cancellationToken was cancelled</exception>
            /// <seealso cref="CancellationTokenSource" />
            /// <seealso cref="CancellationToken" />
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<UDTempSmallRow> ToUDTempSmallRowAsync(CancellationToken cancellationToken = default)
            {
                // A null handler selects the default loading behaviour of RowLoadAsync.
                return await ToUDTempSmallRowAsync(null, cancellationToken);
            }

            /// <summary>
            /// Returns an instance of <see cref="UDTempSmallRow" />.
            /// Is asynchronous.
            /// </summary>
            /// <exception cref="System.OperationCanceledException"> The cancellationToken was cancelled</exception>
            /// <seealso cref="CancellationTokenSource" />
            /// <seealso cref="CancellationToken" />
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<UDTempSmallRow> ToUDTempSmallRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // Passes this index to the row constructor, so the row takes this index's
                // TableInfo. The cast throws if the factory returns a type not derived from
                // UDTempSmallRow.
                UDTempSmallRow row = (UDTempSmallRow)ClassFactory.Create(typeof(UDTempSmallRow), new object[] { this });
                // The load is awaited before returning, so the caller never sees a half-loaded row
                // from this path. Cancellation surfaces as OperationCanceledException.
                await row.RowLoadAsync(handler, cancellationToken);
                // A row is returned whether or not any database row matched.
                return row;
            }

            /// <summary>
            /// Returns an instance of <see cref="UDTempSmallRows" />.
            /// Is asynchronous.
            /// </summary>
            /// <exception cref="System.OperationCanceledException"> The cancellationToken was cancelled</exception>
            /// <seealso cref="CancellationTokenSource" />
            /// <seealso cref="CancellationToken" />
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<UDTempSmallRows> ToUDTempSmallRowsAsync(CancellationToken cancellationToken = default)
            {
                // Uses the default handler factory, signalled by null.
                return await ToUDTempSmallRowsAsync(null, cancellationToken);
            }

            /// <summary>
            /// Returns an instance of <see cref="UDTempSmallRows" />.
            /// Is asynchronous.
            /// </summary>
            /// <seealso cref="CancellationTokenSource" />
            /// <seealso cref="CancellationToken" />
            /// <exception cref="OperationCanceledException"> The cancellationToken was cancelled</exception>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<UDTempSmallRows> ToUDTempSmallRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection keeps this index, so its restriction and order decide which rows
                // load.
                UDTempSmallRows rows = new UDTempSmallRows(this);
                // Loads asynchronously. A CustomSearch with a null Restriction passes no
                // restriction of its own to this load.
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            /// <summary>
            /// Returns an instance of <see cref="UDTempSmallRow" />.
            /// </summary>
            public UDTempSmallRow ToUDTempSmallRow()
            {
                // Synchronous path used by the implicit conversion, with the default load handler.
                return ToUDTempSmallRow(null);
            }

            /// <summary>
            /// Returns an instance of <see cref="UDTempSmallRow" />.
            /// </summary>
            public UDTempSmallRow ToUDTempSmallRow(ITableRowLoadHandler handler)
            {
                // Constructed the same way as the async path, so both produce rows bound to this
                // index's table info.
                UDTempSmallRow row = (UDTempSmallRow)ClassFactory.Create(typeof(UDTempSmallRow), new object[] { this });
                // Blocks until the load completes.
                row.RowLoad(handler);
                return row;
            }

            /// <summary>
            /// Returns an instance of <see cref="UDTempSmallRows" />.
            /// </summary>
            public UDTempSmallRows ToUDTempSmallRows()
            {
                // Synchronous collection load with the default handler factory.
                return ToUDTempSmallRows(null);
            }

            /// <summary>
            /// Returns an instance of <see cref="UDTempSmallRows" />.
            /// </summary>
            public UDTempSmallRows ToUDTempSmallRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                // Same construction as the async version; only the load call differs.
                UDTempSmallRows rows = new UDTempSmallRows(this);
                // Blocking load of every matching row.
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        /// <seealso cref="UDTempSmallRowIdxBase" />
        [ExcludeFromCodeCoverage]
        public abstract class UDTempSmallRowIdx : UDTempSmallRowIdxBase
        {
        }

        /// <seealso cref="UDTempSmallRow.UDTempSmallRowIdxBase" />
        [ExcludeFromCodeCoverage]
        public class IdxUdtempSmallId : UDTempSmallRowIdx
        {
			/// <summary>
			/// The key to match. The value is fixed at construction and also written into a row's
			/// current key by UpdateRow.
			/// </summary>
			private int _udtempSmallId;

            /// <summary>
            /// Instantiate an application defined restriction instance using a value of a field in the row table
            /// named UdtempSmallId with type int. 
            /// </summary>
            /// <remarks>It is assumed that the table only contains if there's at most one row that fulfills this 
            // restriction. It is the responsibility of the application to ensure that this assumption is at all times true.
            /// <param name="udtempSmallId"> The value for the restriction. </param>
            /// </remarks>
            public IdxUdtempSmallId(int udtempSmallId)
            {
                // Any int is accepted, 0 and negatives included. The restriction simply tests
                // equality with it.
                _udtempSmallId = udtempSmallId;
            }

            /// <seealso cref="UDTempSmallRowIdxBase.UpdateRow(TableRowBase)" />
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((UDTempSmallRow)baseRow)._currentUdtempSmallId = _udtempSmallId;
			}

            /// <seealso cref="UDTempSmallRowIdxBase.InnerRestriction" />
            protected override Restriction InnerRestriction
			{
				get
				{
					// Builds the restriction from the inherited TableInfo, as a parameterized
					// equality on the key column.
					return TableInfo.UdtempSmallId.Equal(S.Parameter(_udtempSmallId));
				}
			}
		}

        /// <seealso cref="UDTempSmallRowIdxBase" />
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : UDTempSmallRowIdx
        {
			/// <summary>
			/// Starts as null, meaning no restriction, until Restriction is set or one of the
			/// combine methods supplies the first term.
			/// </summary>
			private Restriction _restriction = null;
			/// <summary>
			/// Created once in the constructor and never replaced. Callers add sort terms to the
			/// object returned by OrderBy.
			/// </summary>
			private OrderBy _orderBy = null;

            /// <summary>
            /// Constructor
            /// </summary>
            public CustomSearch()
			{
				// Each CustomSearch gets its own OrderBy, so sort terms added to one search never
				// leak into another.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

            /// <seealso cref="UDTempSmallRowIdxBase.UpdateRow(TableRowBase)" />
            public override void UpdateRow(TableRowBase row)
			{
			}

			/// <seealso cref="UDTempSmallRowIdxBase.InnerRestriction" />
			protected override Restriction InnerRestriction
			{
				get
				{
					// Passes the stored restriction as it is, null included.
					return _restriction;
				}
			}

            /// <seealso cref="UDTempSmallRowIdxBase.InnerOrderBy" />
            protected override OrderBy InnerOrderBy
			{
				get
				{
					// The same object that OrderBy returns, so a caller's additions show up in the
					// query.
					return _orderBy;
				}
			}

            /// <remarks>Set to null when using ToTable queries.</remarks>
            public Restriction Restriction
			{
				get
				{
					// Returns the combined restriction built so far, or null.
					return _restriction;
				}
				set
				{
					// Overwrites any restriction built with RestrictionAnd or RestrictionOr.
					// Setting null clears it.
					_restriction = value;
				}
			}

			/// <summary>
			/// Getter only: the instance cannot be replaced, only modified.
			/// </summary>
			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}

            /// <summary>
            /// Combines left to right in call order, so RestrictionAnd(a) then RestrictionAnd(b)
            /// stores a.And(b).
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
				// The first term just becomes the restriction, which avoids combining with null.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					// Wraps the existing restriction, so RestrictionAnd(a), RestrictionOr(b),
					// RestrictionAnd(c) builds (a Or b) And c, not a Or (b And c).
					_restriction = _restriction.And(rightHandSide);
				}
            }

            /// <summary>
            /// Mirrors RestrictionAnd but joins with Or; the two can be mixed, and grouping follows
            /// call order.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
				// With no prior restriction, the first Or term stands alone.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					// The new term is applied on top of everything combined so far. For example,
					// RestrictionAnd(x) then RestrictionOr(y) gives x Or y.
					_restriction = _restriction.Or(rightHandSide);
				}
            }
        }
		#endregion
	}
}
