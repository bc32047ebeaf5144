/*
 * Builds the column-to-value set used when this row is written, and gives access to the first Long
 * columns through accessors that check field rights. InnerFieldValuePairs branches on IsNew. A new
 * row gets every column, including the key. An existing row gets only the columns whose _current
 * field differs from its _persisted field, and only after confirming that the key has not changed.
 * The Long properties read and write those same _current fields, checking rights obtained from
 * _sentries for the matching _tableInfo column. Reads skip that check while IsSaving is true.
 * Values assigned through the setters therefore reach the update set only through the later
 * comparison with the persisted copies.
 */
using ZenreTix.CRM.Tables;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// This is the super/base class for UDContactSmallRow. Structure of the SQL table UDContactSmall is as follows:<br/><pre><f>UDContactSmall</f>
    /// <f>UdcontactSmallId</f>                 INT           NOT NULL <k>IDENTITY</k>
    /// <f>Long01</f>                 INT
    /// <f>Long02</f>                 INT
    /// <f>Long03</f>                 INT
    /// <f>Long04</f>                 INT
    /// <f>Long05</f>                 INT
    /// <f>Long06</f>                 INT
    /// <f>Long07</f>                 INT
    /// <f>Long08</f>                 INT
    /// <f>Long09</f>                 INT
    /// <f>Long10</f>                 INT
    /// <f>Long11</f>                 INT
    /// <f>Long12</f>                 INT
    /// <f>Long13</f>                 INT
    /// <f>Long14</f>                 INT
    /// <f>Long15</f>                 INT
    /// <f>Long16</f>                 INT
    /// <f>Long17</f>                 INT
    /// <f>Long18</f>                 INT
    /// <f>Long19</f>                 INT
    /// <f>Long20</f>                 INT
    /// <f>Long21</f>                 INT
    /// <f>Long22</f>                 INT
    /// <f>Long23</f>                 INT
    /// <f>Long24</f>                 INT
    /// <f>Long25</f>                 INT
    /// <f>Long26</f>                 INT
    /// <f>Long27</f>                 INT
    /// <f>Long28</f>                 INT
    /// <f>Long29</f>                 INT
    /// <f>Long30</f>                 INT
    /// <f>Long31</f>                 INT
    /// <f>Long32</f>                 INT
    /// <f>Long33</f>                 INT
    /// <f>Long34</f>                 INT
    /// <f>Long35</f>                 INT
    /// <f>Long36</f>                 INT
    /// <f>Long37</f>                 INT
    /// <f>Long38</f>                 INT
    /// <f>Long39</f>                 INT
    /// <f>Long40</f>                 INT
    /// <f>Long41</f>                 INT
    /// <f>Long42</f>                 INT
    /// <f>Long43</f>                 INT
    /// <f>Long44</f>                 INT
    /// <f>Long45</f>                 INT
    /// <f>Long46</f>                 INT
    /// <f>Long47</f>                 INT
    /// <f>Long48</f>                 INT
    /// <f>Long49</f>                 INT
    /// <f>Long50</f>                 INT
    /// <f>Long51</f>                 INT
    /// <f>Long52</f>                 INT
    /// <f>Long53</f>                 INT
    /// <f>Long54</f>                 INT
    /// <f>Long55</f>                 INT
    /// <f>Long56</f>                 INT
    /// <f>Long57</f>                 INT
    /// <f>Long58</f>                 INT
    /// <f>Long59</f>                 INT
    /// <f>Long60</f>                 INT
    /// <f>String01</f>                 NVARCHAR (80) NULL
    /// <f>String02</f>                 NVARCHAR (80) NULL
    /// <f>String03</f>                 NVARCHAR (80) NULL
    /// <f>String04</f>                 NVARCHAR (80) NULL
    /// <f>String05</f>                 NVARCHAR (80) NULL
    /// <f>String06</f>                 NVARCHAR (80) NULL
    /// <f>String07</f>                 NVARCHAR (80) NULL
    /// <f>String08</f>                 NVARCHAR (80) NULL
    /// <f>String09</f>                 NVARCHAR (80) NULL
    /// <f>String10</f>                 NVARCHAR (80) NULL
    /// <f>String11</f>                 NVARCHAR (80) NULL
    /// <f>String12</f>                 NVARCHAR (80) NULL
    /// <f>String13</f>                 NVARCHAR (80) NULL
    /// <f>String14</f>                 NVARCHAR (80) NULL
    /// <f>String15</f>                 NVARCHAR (80) NULL
    /// <f>String16</f>                 NVARCHAR (80) NULL
    /// <f>String17</f>                 NVARCHAR (80) NULL
    /// <f>String18</f>                 NVARCHAR (80) NULL
    /// <f>String19</f>                 NVARCHAR (80) NULL
    /// <f>String20</f>                 NVARCHAR (80) NULL
    /// <f>String21</f>                 NVARCHAR (80) NULL
    /// <f>String22</f>                 NVARCHAR (80) NULL
    /// <f>String23</f>                 NVARCHAR (80) NULL
    /// <f>String24</f>                 NVARCHAR (80) NULL
    /// <f>String25</f>                 NVARCHAR (80) NULL
    /// <f>String26</f>                 NVARCHAR (80) NULL
    /// <f>String27</f>                 NVARCHAR (80) NULL
    /// <f>String28</f>                 NVARCHAR (80) NULL
    /// <f>String29</f>                 NVARCHAR (80) NULL
    /// <f>String30</f>                 NVARCHAR (80) NULL
    /// <f>String31</f>                 NVARCHAR (80) NULL
    /// <f>String32</f>                 NVARCHAR (80) NULL
    /// <f>String33</f>                 NVARCHAR (80) NULL
    /// <f>String34</f>                 NVARCHAR (80) NULL
    /// <f>String35</f>                 NVARCHAR (80) NULL
    /// <f>String36</f>                 NVARCHAR (80) NULL
    /// <f>String37</f>                 NVARCHAR (80) NULL
    /// <f>String38</f>                 NVARCHAR (80) NULL
    /// <f>String39</f>                 NVARCHAR (80) NULL
    /// <f>String40</f>                 NVARCHAR (80) NULL
    /// <f>Double01</f>                 FLOAT NULL
    /// <f>Double02</f>                 FLOAT NULL
    /// <f>Double03</f>                 FLOAT NULL
    /// <f>Double04</f>                 FLOAT NULL
    /// <f>Double05</f>                 FLOAT NULL
    /// <f>Double06</f>                 FLOAT NULL
    /// <f>Double07</f>                 FLOAT NULL
    /// <f>Double08</f>                 FLOAT NULL
    /// <f>Double09</f>                 FLOAT NULL
    /// <f>Double10</f>                 FLOAT NULL
    /// </pre>
    /// </summary>
    public partial class UDContactSmallRow : TableRowBase
    {
        /// <summary>
        /// Produces the set of columns and values for the row's next write. Each entry is keyed by
        /// a _tableInfo column descriptor and holds the result of S.Parameter for the matching
        /// _current field. The collection is rebuilt on every read and nothing is cached, so its
        /// contents depend only on IsNew and on how the _current and _persisted fields compare at
        /// that moment. A setter call made after the read does not appear in the set already
        /// returned.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            // Has two result shapes: a full set for a row not yet stored, or a sparse set of
            // changed columns for an existing row. In both cases a collection object is returned,
            // never null, unless the key check below throws.
            get
            {
                // A fresh collection is created on each call, so a caller that adds to or edits
                // the result does not affect what later reads return.
                ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();
                // IsNew selects the insert shape. This branch never reads any _persisted field, so
                // their values do not matter for a row that has not been stored.
                if (IsNew)
                {
                    // On this path the key column is sent with whatever _currentUdcontactSmallId
                    // holds. In the update branch the key is only checked and is never added to
                    // the set. The schema above marks this column as IDENTITY.
                    fieldValuePairs[_tableInfo.UdcontactSmallId] = S.Parameter(_currentUdcontactSmallId);
                    // On this path every column is added whether or not it was ever assigned, so
                    // an untouched Long column contributes the default value of its field.
                    // Counting from the key line through Double10, the new-row set always receives
                    // 111 assignments: 1 key, 60 Long, 40 String and 10 Double columns.
                    fieldValuePairs[_tableInfo.Long01] = S.Parameter(_currentLong01);
                    fieldValuePairs[_tableInfo.Long02] = S.Parameter(_currentLong02);
                    fieldValuePairs[_tableInfo.Long03] = S.Parameter(_currentLong03);
                    fieldValuePairs[_tableInfo.Long04] = S.Parameter(_currentLong04);
                    fieldValuePairs[_tableInfo.Long05] = S.Parameter(_currentLong05);
                    fieldValuePairs[_tableInfo.Long06] = S.Parameter(_currentLong06);
                    fieldValuePairs[_tableInfo.Long07] = S.Parameter(_currentLong07);
                    fieldValuePairs[_tableInfo.Long08] = S.Parameter(_currentLong08);
                    fieldValuePairs[_tableInfo.Long09] = S.Parameter(_currentLong09);
                    fieldValuePairs[_tableInfo.Long10] = S.Parameter(_currentLong10);
                    fieldValuePairs[_tableInfo.Long11] = S.Parameter(_currentLong11);
                    fieldValuePairs[_tableInfo.Long12] = S.Parameter(_currentLong12);
                    fieldValuePairs[_tableInfo.Long13] = S.Parameter(_currentLong13);
                    fieldValuePairs[_tableInfo.Long14] = S.Parameter(_currentLong14);
                    fieldValuePairs[_tableInfo.Long15] = S.Parameter(_currentLong15);
                    fieldValuePairs[_tableInfo.Long16] = S.Parameter(_currentLong16);
                    fieldValuePairs[_tableInfo.Long17] = S.Parameter(_currentLong17);
                    fieldValuePairs[_tableInfo.Long18] = S.Parameter(_currentLong18);
                    fieldValuePairs[_tableInfo.Long19] = S.Parameter(_currentLong19);
                    fieldValuePairs[_tableInfo.Long20] = S.Parameter(_currentLong20);
                    fieldValuePairs[_tableInfo.Long21] = S.Parameter(_currentLong21);
                    fieldValuePairs[_tableInfo.Long22] = S.Parameter(_currentLong22);
                    fieldValuePairs[_tableInfo.Long23] = S.Parameter(_currentLong23);
                    fieldValuePairs[_tableInfo.Long24] = S.Parameter(_currentLong24);
                    fieldValuePairs[_tableInfo.Long25] = S.Parameter(_currentLong25);
                    fieldValuePairs[_tableInfo.Long26] = S.Parameter(_currentLong26);
                    fieldValuePairs[_tableInfo.Long27] = S.Parameter(_currentLong27);
                    fieldValuePairs[_tableInfo.Long28] = S.Parameter(_currentLong28);
                    fieldValuePairs[_tableInfo.Long29] = S.Parameter(_currentLong29);
                    fieldValuePairs[_tableInfo.Long30] = S.Parameter(_currentLong30);
                    fieldValuePairs[_tableInfo.Long31] = S.Parameter(_currentLong31);
                    fieldValuePairs[_tableInfo.Long32] = S.Parameter(_currentLong32);
                    fieldValuePairs[_tableInfo.Long33] = S.Parameter(_currentLong33);
                    fieldValuePairs[_tableInfo.Long34] = S.Parameter(_currentLong34);
                    fieldValuePairs[_tableInfo.Long35] = S.Parameter(_currentLong35);
                    fieldValuePairs[_tableInfo.Long36] = S.Parameter(_currentLong36);
                    fieldValuePairs[_tableInfo.Long37] = S.Parameter(_currentLong37);
                    fieldValuePairs[_tableInfo.Long38] = S.Parameter(_currentLong38);
                    fieldValuePairs[_tableInfo.Long39] = S.Parameter(_currentLong39);
                    fieldValuePairs[_tableInfo.Long40] = S.Parameter(_currentLong40);
                    fieldValuePairs[_tableInfo.Long41] = S.Parameter(_currentLong41);
                    fieldValuePairs[_tableInfo.Long42] = S.Parameter(_currentLong42);
                    fieldValuePairs[_tableInfo.Long43] = S.Parameter(_currentLong43);
                    fieldValuePairs[_tableInfo.Long44] = S.Parameter(_currentLong44);
                    fieldValuePairs[_tableInfo.Long45] = S.Parameter(_currentLong45);
                    fieldValuePairs[_tableInfo.Long46] = S.Parameter(_currentLong46);
                    fieldValuePairs[_tableInfo.Long47] = S.Parameter(_currentLong47);
                    fieldValuePairs[_tableInfo.Long48] = S.Parameter(_currentLong48);
                    fieldValuePairs[_tableInfo.Long49] = S.Parameter(_currentLong49);
                    fieldValuePairs[_tableInfo.Long50] = S.Parameter(_currentLong50);
                    fieldValuePairs[_tableInfo.Long51] = S.Parameter(_currentLong51);
                    fieldValuePairs[_tableInfo.Long52] = S.Parameter(_currentLong52);
                    fieldValuePairs[_tableInfo.Long53] = S.Parameter(_currentLong53);
                    fieldValuePairs[_tableInfo.Long54] = S.Parameter(_currentLong54);
                    fieldValuePairs[_tableInfo.Long55] = S.Parameter(_currentLong55);
                    fieldValuePairs[_tableInfo.Long56] = S.Parameter(_currentLong56);
                    fieldValuePairs[_tableInfo.Long57] = S.Parameter(_currentLong57);
                    fieldValuePairs[_tableInfo.Long58] = S.Parameter(_currentLong58);
                    fieldValuePairs[_tableInfo.Long59] = S.Parameter(_currentLong59);
                    fieldValuePairs[_tableInfo.Long60] = S.Parameter(_currentLong60);
                    // The String columns are assigned after all sixty Long columns. The
                    // assignments here follow the column order given in the schema comment:
                    // Long01–Long60, then String01–String40, then Double01–Double10.
                    fieldValuePairs[_tableInfo.String01] = S.Parameter(_currentString01);
                    fieldValuePairs[_tableInfo.String02] = S.Parameter(_currentString02);
                    fieldValuePairs[_tableInfo.String03] = S.Parameter(_currentString03);
                    fieldValuePairs[_tableInfo.String04] = S.Parameter(_currentString04);
                    fieldValuePairs[_tableInfo.String05] = S.Parameter(_currentString05);
                    fieldValuePairs[_tableInfo.String06] = S.Parameter(_currentString06);
                    fieldValuePairs[_tableInfo.String07] = S.Parameter(_currentString07);
                    fieldValuePairs[_tableInfo.String08] = S.Parameter(_currentString08);
                    fieldValuePairs[_tableInfo.String09] = S.Parameter(_currentString09);
                    fieldValuePairs[_tableInfo.String10] = S.Parameter(_currentString10);
                    fieldValuePairs[_tableInfo.String11] = S.Parameter(_currentString11);
                    fieldValuePairs[_tableInfo.String12] = S.Parameter(_currentString12);
                    fieldValuePairs[_tableInfo.String13] = S.Parameter(_currentString13);
                    fieldValuePairs[_tableInfo.String14] = S.Parameter(_currentString14);
                    fieldValuePairs[_tableInfo.String15] = S.Parameter(_currentString15);
                    fieldValuePairs[_tableInfo.String16] = S.Parameter(_currentString16);
                    fieldValuePairs[_tableInfo.String17] = S.Parameter(_currentString17);
                    fieldValuePairs[_tableInfo.String18] = S.Parameter(_currentString18);
                    fieldValuePairs[_tableInfo.String19] = S.Parameter(_currentString19);
                    fieldValuePairs[_tableInfo.String20] = S.Parameter(_currentString20);
                    fieldValuePairs[_tableInfo.String21] = S.Parameter(_currentString21);
                    fieldValuePairs[_tableInfo.String22] = S.Parameter(_currentString22);
                    fieldValuePairs[_tableInfo.String23] = S.Parameter(_currentString23);
                    fieldValuePairs[_tableInfo.String24] = S.Parameter(_currentString24);
                    fieldValuePairs[_tableInfo.String25] = S.Parameter(_currentString25);
                    fieldValuePairs[_tableInfo.String26] = S.Parameter(_currentString26);
                    fieldValuePairs[_tableInfo.String27] = S.Parameter(_currentString27);
                    fieldValuePairs[_tableInfo.String28] = S.Parameter(_currentString28);
                    fieldValuePairs[_tableInfo.String29] = S.Parameter(_currentString29);
                    fieldValuePairs[_tableInfo.String30] = S.Parameter(_currentString30);
                    fieldValuePairs[_tableInfo.String31] = S.Parameter(_currentString31);
                    fieldValuePairs[_tableInfo.String32] = S.Parameter(_currentString32);
                    fieldValuePairs[_tableInfo.String33] = S.Parameter(_currentString33);
                    fieldValuePairs[_tableInfo.String34] = S.Parameter(_currentString34);
                    fieldValuePairs[_tableInfo.String35] = S.Parameter(_currentString35);
                    fieldValuePairs[_tableInfo.String36] = S.Parameter(_currentString36);
                    fieldValuePairs[_tableInfo.String37] = S.Parameter(_currentString37);
                    fieldValuePairs[_tableInfo.String38] = S.Parameter(_currentString38);
                    fieldValuePairs[_tableInfo.String39] = S.Parameter(_currentString39);
                    fieldValuePairs[_tableInfo.String40] = S.Parameter(_currentString40);
                    // The ten Double columns are the last group added for a new row. A row built
                    // without touching them still sends all ten, each with the value its field
                    // currently holds.
                    fieldValuePairs[_tableInfo.Double01] = S.Parameter(_currentDouble01);
                    fieldValuePairs[_tableInfo.Double02] = S.Parameter(_currentDouble02);
                    fieldValuePairs[_tableInfo.Double03] = S.Parameter(_currentDouble03);
                    fieldValuePairs[_tableInfo.Double04] = S.Parameter(_currentDouble04);
                    fieldValuePairs[_tableInfo.Double05] = S.Parameter(_currentDouble05);
                    fieldValuePairs[_tableInfo.Double06] = S.Parameter(_currentDouble06);
                    fieldValuePairs[_tableInfo.Double07] = S.Parameter(_currentDouble07);
                    fieldValuePairs[_tableInfo.Double08] = S.Parameter(_currentDouble08);
                    fieldValuePairs[_tableInfo.Double09] = S.Parameter(_currentDouble09);
                    // Double10 completes the insert set. A column added to the table needs a line
                    // here and a matching comparison in the update branch below; otherwise the
                    // insert and update shapes would disagree about which columns exist.
                    fieldValuePairs[_tableInfo.Double10] = S.Parameter(_currentDouble10);
                }
                else
                {
                    // The key must be unchanged before any update pairs are built. If the current
                    // and persisted keys differ, the getter throws SoIllegalOperationException,
                    // and no partial collection leaves the method. Example: a persisted key of 42
                    // and a current key of 43 raise the error even when every other column is
                    // unchanged.
                    if (_currentUdcontactSmallId != _persistedUdcontactSmallId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. UDContactSmall.UdcontactSmallId) should be the same for an SQL UPDATE command!", true);
                    // From here on, each column is added only when its current value differs from
                    // its persisted value. Example: if Long01 went from 3 to 8 and nothing else
                    // changed, the result holds exactly one entry, Long01 with the parameter built
                    // from 8. If no column changed, an empty collection is returned. Setting a
                    // value away and back again, for example 3 to 8 to 3, leaves the column out of
                    // the set.
                    if (_currentLong01 != _persistedLong01)
                        fieldValuePairs[_tableInfo.Long01] = S.Parameter(_currentLong01);
                    // Each check stands alone, so any mix of changed columns produces a collection
                    // that holds exactly those columns. The key column never appears in the set on
                    // this path.
                    if (_currentLong02 != _persistedLong02)
                        fieldValuePairs[_tableInfo.Long02] = S.Parameter(_currentLong02);
                    if (_currentLong03 != _persistedLong03)
                        fieldValuePairs[_tableInfo.Long03] = S.Parameter(_currentLong03);
                    if (_currentLong04 != _persistedLong04)
                        fieldValuePairs[_tableInfo.Long04] = S.Parameter(_currentLong04);
                    if (_currentLong05 != _persistedLong05)
                        fieldValuePairs[_tableInfo.Long05] = S.Parameter(_currentLong05);
                    if (_currentLong06 != _persistedLong06)
                        fieldValuePairs[_tableInfo.Long06] = S.Parameter(_currentLong06);
                    if (_currentLong07 != _persistedLong07)
                        fieldValuePairs[_tableInfo.Long07] = S.Parameter(_currentLong07);
                    if (_currentLong08 != _persistedLong08)
                        fieldValuePairs[_tableInfo.Long08] = S.Parameter(_currentLong08);
                    if (_currentLong09 != _persistedLong09)
                        fieldValuePairs[_tableInfo.Long09] = S.Parameter(_currentLong09);
                    if (_currentLong10 != _persistedLong10)
                        fieldValuePairs[_tableInfo.Long10] = S.Parameter(_currentLong10);
                    if (_currentLong11 != _persistedLong11)
                        fieldValuePairs[_tableInfo.Long11] = S.Parameter(_currentLong11);
                    if (_currentLong12 != _persistedLong12)
                        fieldValuePairs[_tableInfo.Long12] = S.Parameter(_currentLong12);
                    if (_currentLong13 != _persistedLong13)
                        fieldValuePairs[_tableInfo.Long13] = S.Parameter(_currentLong13);
                    if (_currentLong14 != _persistedLong14)
                        fieldValuePairs[_tableInfo.Long14] = S.Parameter(_currentLong14);
                    if (_currentLong15 != _persistedLong15)
                        fieldValuePairs[_tableInfo.Long15] = S.Parameter(_currentLong15);
                    if (_currentLong16 != _persistedLong16)
                        fieldValuePairs[_tableInfo.Long16] = S.Parameter(_currentLong16);
                    if (_currentLong17 != _persistedLong17)
                        fieldValuePairs[_tableInfo.Long17] = S.Parameter(_currentLong17);
                    if (_currentLong18 != _persistedLong18)
                        fieldValuePairs[_tableInfo.Long18] = S.Parameter(_currentLong18);
                    if (_currentLong19 != _persistedLong19)
                        fieldValuePairs[_tableInfo.Long19] = S.Parameter(_currentLong19);
                    if (_currentLong20 != _persistedLong20)
                        fieldValuePairs[_tableInfo.Long20] = S.Parameter(_currentLong20);
                    if (_currentLong21 != _persistedLong21)
                        fieldValuePairs[_tableInfo.Long21] = S.Parameter(_currentLong21);
                    if (_currentLong22 != _persistedLong22)
                        fieldValuePairs[_tableInfo.Long22] = S.Parameter(_currentLong22);
                    if (_currentLong23 != _persistedLong23)
                        fieldValuePairs[_tableInfo.Long23] = S.Parameter(_currentLong23);
                    if (_currentLong24 != _persistedLong24)
                        fieldValuePairs[_tableInfo.Long24] = S.Parameter(_currentLong24);
                    if (_currentLong25 != _persistedLong25)
                        fieldValuePairs[_tableInfo.Long25] = S.Parameter(_currentLong25);
                    if (_currentLong26 != _persistedLong26)
                        fieldValuePairs[_tableInfo.Long26] = S.Parameter(_currentLong26);
                    if (_currentLong27 != _persistedLong27)
                        fieldValuePairs[_tableInfo.Long27] = S.Parameter(_currentLong27);
                    if (_currentLong28 != _persistedLong28)
                        fieldValuePairs[_tableInfo.Long28] = S.Parameter(_currentLong28);
                    if (_currentLong29 != _persistedLong29)
                        fieldValuePairs[_tableInfo.Long29] = S.Parameter(_currentLong29);
                    if (_currentLong30 != _persistedLong30)
                        fieldValuePairs[_tableInfo.Long30] = S.Parameter(_currentLong30);
                    if (_currentLong31 != _persistedLong31)
                        fieldValuePairs[_tableInfo.Long31] = S.Parameter(_currentLong31);
                    if (_currentLong32 != _persistedLong32)
                        fieldValuePairs[_tableInfo.Long32] = S.Parameter(_currentLong32);
                    if (_currentLong33 != _persistedLong33)
                        fieldValuePairs[_tableInfo.Long33] = S.Parameter(_currentLong33);
                    if (_currentLong34 != _persistedLong34)
                        fieldValuePairs[_tableInfo.Long34] = S.Parameter(_currentLong34);
                    if (_currentLong35 != _persistedLong35)
                        fieldValuePairs[_tableInfo.Long35] = S.Parameter(_currentLong35);
                    if (_currentLong36 != _persistedLong36)
                        fieldValuePairs[_tableInfo.Long36] = S.Parameter(_currentLong36);
                    if (_currentLong37 != _persistedLong37)
                        fieldValuePairs[_tableInfo.Long37] = S.Parameter(_currentLong37);
                    if (_currentLong38 != _persistedLong38)
                        fieldValuePairs[_tableInfo.Long38] = S.Parameter(_currentLong38);
                    if (_currentLong39 != _persistedLong39)
                        fieldValuePairs[_tableInfo.Long39] = S.Parameter(_currentLong39);
                    if (_currentLong40 != _persistedLong40)
                        fieldValuePairs[_tableInfo.Long40] = S.Parameter(_currentLong40);
                    if (_currentLong41 != _persistedLong41)
                        fieldValuePairs[_tableInfo.Long41] = S.Parameter(_currentLong41);
                    if (_currentLong42 != _persistedLong42)
                        fieldValuePairs[_tableInfo.Long42] = S.Parameter(_currentLong42);
                    if (_currentLong43 != _persistedLong43)
                        fieldValuePairs[_tableInfo.Long43] = S.Parameter(_currentLong43);
                    if (_currentLong44 != _persistedLong44)
                        fieldValuePairs[_tableInfo.Long44] = S.Parameter(_currentLong44);
                    if (_currentLong45 != _persistedLong45)
                        fieldValuePairs[_tableInfo.Long45] = S.Parameter(_currentLong45);
                    if (_currentLong46 != _persistedLong46)
                        fieldValuePairs[_tableInfo.Long46] = S.Parameter(_currentLong46);
                    if (_currentLong47 != _persistedLong47)
                        fieldValuePairs[_tableInfo.Long47] = S.Parameter(_currentLong47);
                    if (_currentLong48 != _persistedLong48)
                        fieldValuePairs[_tableInfo.Long48] = S.Parameter(_currentLong48);
                    if (_currentLong49 != _persistedLong49)
                        fieldValuePairs[_tableInfo.Long49] = S.Parameter(_currentLong49);
                    if (_currentLong50 != _persistedLong50)
                        fieldValuePairs[_tableInfo.Long50] = S.Parameter(_currentLong50);
                    if (_currentLong51 != _persistedLong51)
                        fieldValuePairs[_tableInfo.Long51] = S.Parameter(_currentLong51);
                    if (_currentLong52 != _persistedLong52)
                        fieldValuePairs[_tableInfo.Long52] = S.Parameter(_currentLong52);
                    if (_currentLong53 != _persistedLong53)
                        fieldValuePairs[_tableInfo.Long53] = S.Parameter(_currentLong53);
                    if (_currentLong54 != _persistedLong54)
                        fieldValuePairs[_tableInfo.Long54] = S.Parameter(_currentLong54);
                    if (_currentLong55 != _persistedLong55)
                        fieldValuePairs[_tableInfo.Long55] = S.Parameter(_currentLong55);
                    if (_currentLong56 != _persistedLong56)
                        fieldValuePairs[_tableInfo.Long56] = S.Parameter(_currentLong56);
                    if (_currentLong57 != _persistedLong57)
                        fieldValuePairs[_tableInfo.Long57] = S.Parameter(_currentLong57);
                    if (_currentLong58 != _persistedLong58)
                        fieldValuePairs[_tableInfo.Long58] = S.Parameter(_currentLong58);
                    if (_currentLong59 != _persistedLong59)
                        fieldValuePairs[_tableInfo.Long59] = S.Parameter(_currentLong59);
                    if (_currentLong60 != _persistedLong60)
                        fieldValuePairs[_tableInfo.Long60] = S.Parameter(_currentLong60);
                    // String01 through String40 follow the same rule as the Long columns: a column
                    // enters the set only when its current and persisted fields compare unequal
                    // with !=.
                    if (_currentString01 != _persistedString01)
                        fieldValuePairs[_tableInfo.String01] = S.Parameter(_currentString01);
                    if (_currentString02 != _persistedString02)
                        fieldValuePairs[_tableInfo.String02] = S.Parameter(_currentString02);
                    if (_currentString03 != _persistedString03)
                        fieldValuePairs[_tableInfo.String03] = S.Parameter(_currentString03);
                    if (_currentString04 != _persistedString04)
                        fieldValuePairs[_tableInfo.String04] = S.Parameter(_currentString04);
                    if (_currentString05 != _persistedString05)
                        fieldValuePairs[_tableInfo.String05] = S.Parameter(_currentString05);
                    if (_currentString06 != _persistedString06)
                        fieldValuePairs[_tableInfo.String06] = S.Parameter(_currentString06);
                    if (_currentString07 != _persistedString07)
                        fieldValuePairs[_tableInfo.String07] = S.Parameter(_currentString07);
                    if (_currentString08 != _persistedString08)
                        fieldValuePairs[_tableInfo.String08] = S.Parameter(_currentString08);
                    if (_currentString09 != _persistedString09)
                        fieldValuePairs[_tableInfo.String09] = S.Parameter(_currentString09);
                    if (_currentString10 != _persistedString10)
                        fieldValuePairs[_tableInfo.String10] = S.Parameter(_currentString10);
                    if (_currentString11 != _persistedString11)
                        fieldValuePairs[_tableInfo.String11] = S.Parameter(_currentString11);
                    if (_currentString12 != _persistedString12)
                        fieldValuePairs[_tableInfo.String12] = S.Parameter(_currentString12);
                    if (_currentString13 != _persistedString13)
                        fieldValuePairs[_tableInfo.String13] = S.Parameter(_currentString13);
                    if (_currentString14 != _persistedString14)
                        fieldValuePairs[_tableInfo.String14] = S.Parameter(_currentString14);
                    if (_currentString15 != _persistedString15)
                        fieldValuePairs[_tableInfo.String15] = S.Parameter(_currentString15);
                    if (_currentString16 != _persistedString16)
                        fieldValuePairs[_tableInfo.String16] = S.Parameter(_currentString16);
                    if (_currentString17 != _persistedString17)
                        fieldValuePairs[_tableInfo.String17] = S.Parameter(_currentString17);
                    if (_currentString18 != _persistedString18)
                        fieldValuePairs[_tableInfo.String18] = S.Parameter(_currentString18);
                    if (_currentString19 != _persistedString19)
                        fieldValuePairs[_tableInfo.String19] = S.Parameter(_currentString19);
                    if (_currentString20 != _persistedString20)
                        fieldValuePairs[_tableInfo.String20] = S.Parameter(_currentString20);
                    if (_currentString21 != _persistedString21)
                        fieldValuePairs[_tableInfo.String21] = S.Parameter(_currentString21);
                    if (_currentString22 != _persistedString22)
                        fieldValuePairs[_tableInfo.String22] = S.Parameter(_currentString22);
                    if (_currentString23 != _persistedString23)
                        fieldValuePairs[_tableInfo.String23] = S.Parameter(_currentString23);
                    if (_currentString24 != _persistedString24)
                        fieldValuePairs[_tableInfo.String24] = S.Parameter(_currentString24);
                    if (_currentString25 != _persistedString25)
                        fieldValuePairs[_tableInfo.String25] = S.Parameter(_currentString25);
                    if (_currentString26 != _persistedString26)
                        fieldValuePairs[_tableInfo.String26] = S.Parameter(_currentString26);
                    if (_currentString27 != _persistedString27)
                        fieldValuePairs[_tableInfo.String27] = S.Parameter(_currentString27);
                    if (_currentString28 != _persistedString28)
                        fieldValuePairs[_tableInfo.String28] = S.Parameter(_currentString28);
                    if (_currentString29 != _persistedString29)
                        fieldValuePairs[_tableInfo.String29] = S.Parameter(_currentString29);
                    if (_currentString30 != _persistedString30)
                        fieldValuePairs[_tableInfo.String30] = S.Parameter(_currentString30);
                    if (_currentString31 != _persistedString31)
                        fieldValuePairs[_tableInfo.String31] = S.Parameter(_currentString31);
                    if (_currentString32 != _persistedString32)
                        fieldValuePairs[_tableInfo.String32] = S.Parameter(_currentString32);
                    if (_currentString33 != _persistedString33)
                        fieldValuePairs[_tableInfo.String33] = S.Parameter(_currentString33);
                    if (_currentString34 != _persistedString34)
                        fieldValuePairs[_tableInfo.String34] = S.Parameter(_currentString34);
                    if (_currentString35 != _persistedString35)
                        fieldValuePairs[_tableInfo.String35] = S.Parameter(_currentString35);
                    if (_currentString36 != _persistedString36)
                        fieldValuePairs[_tableInfo.String36] = S.Parameter(_currentString36);
                    if (_currentString37 != _persistedString37)
                        fieldValuePairs[_tableInfo.String37] = S.Parameter(_currentString37);
                    if (_currentString38 != _persistedString38)
                        fieldValuePairs[_tableInfo.String38] = S.Parameter(_currentString38);
                    if (_currentString39 != _persistedString39)
                        fieldValuePairs[_tableInfo.String39] = S.Parameter(_currentString39);
                    if (_currentString40 != _persistedString40)
                        fieldValuePairs[_tableInfo.String40] = S.Parameter(_currentString40);
                    // The Double columns close the comparison chain. The test is an exact !=, so
                    // any difference between the current and persisted values puts the column in
                    // the update set, however small the difference is.
                    if (_currentDouble01 != _persistedDouble01)
                        fieldValuePairs[_tableInfo.Double01] = S.Parameter(_currentDouble01);
                    if (_currentDouble02 != _persistedDouble02)
                        fieldValuePairs[_tableInfo.Double02] = S.Parameter(_currentDouble02);
                    if (_currentDouble03 != _persistedDouble03)
                        fieldValuePairs[_tableInfo.Double03] = S.Parameter(_currentDouble03);
                    if (_currentDouble04 != _persistedDouble04)
                        fieldValuePairs[_tableInfo.Double04] = S.Parameter(_currentDouble04);
                    if (_currentDouble05 != _persistedDouble05)
                        fieldValuePairs[_tableInfo.Double05] = S.Parameter(_currentDouble05);
                    if (_currentDouble06 != _persistedDouble06)
                        fieldValuePairs[_tableInfo.Double06] = S.Parameter(_currentDouble06);
                    if (_currentDouble07 != _persistedDouble07)
                        fieldValuePairs[_tableInfo.Double07] = S.Parameter(_currentDouble07);
                    if (_currentDouble08 != _persistedDouble08)
                        fieldValuePairs[_tableInfo.Double08] = S.Parameter(_currentDouble08);
                    if (_currentDouble09 != _persistedDouble09)
                        fieldValuePairs[_tableInfo.Double09] = S.Parameter(_currentDouble09);
                    // After this last check, the update set contains only the columns that differ
                    // from their persisted values. Its size ranges from 0 to 110, because the key
                    // is never included on this path.
                    if (_currentDouble10 != _persistedDouble10)
                        fieldValuePairs[_tableInfo.Double10] = S.Parameter(_currentDouble10);
                }
                // The collection built above is returned as it stands. On the update path it may
                // be empty, which means that no non-key column differs from its persisted value.
                return fieldValuePairs;
            }
        }


        /// <summary>
        /// <para>DB Type: INT NOT NULL</para>
        /// </summary>
        public virtual int UdcontactSmallId { get { return _currentUdcontactSmallId; } }
        /// <summary>
        /// <para>DB Type: INT NULL</para>
        /// </summary>
        public virtual int Long01
        {
            // Reads are filtered by field rights. Outside a save, a caller without Read on Long01
            // gets 0 rather than the stored value, and no exception is raised. That caller cannot
            // tell a hidden value from a stored 0.
            get
            {
                // The two nested ifs return 0 only when both conditions hold: the row is not
                // saving, and the Read right is missing. While IsSaving is true, CanDo is not
                // called at all.
                if (!IsSaving)
                    if (!_sentries.FieldRight(_tableInfo.Long01).CanDo(EFieldRight.Read))
                        return 0;
                // This line is reached either during a save or when Read is granted. It returns
                // the current value, which may already differ from what was last stored.
                return _currentLong01;
            }
            // Writes go into _currentLong01, the field that InnerFieldValuePairs compares with
            // _persistedLong01. The setter does not touch the persisted copy, so a change stays
            // pending until that comparison runs.
            set
            {
                // Assigning the value the field already holds does nothing and requires no Write
                // right. Example: with 5 held, setting 5 returns at once, while setting 7 goes on
                // to the rights demand.
                if (_currentLong01 != value)
                {
                    // The rights demand happens before the assignment, so if DemandRight throws,
                    // _currentLong01 keeps its previous value and the pending update set is
                    // unaffected.
                    _sentries.FieldRight(_tableInfo.Long01).DemandRight(EFieldRight.Write);

                    // After this assignment, Long01 appears in the next update set unless it is
                    // later set back to the value in _persistedLong01.
                    _currentLong01 = value;
                }
            }
        }

        /// <summary>
        /// <para>DB Type: INT NULL</para>
        /// </summary>
        public virtual int Long02
        {
            // Uses the same read filter as Long01, applied through _tableInfo.Long02. That
            // descriptor decides which column's rights are looked up, so copying this block for
            // another column also requires changing the descriptor, or the wrong column's rights
            // would control reads.
            get
            {
                // Example: outside a save, a caller without Read on Long02 sees 0. The same caller
                // reading while IsSaving is true sees the real value, such as 14.
                if (!IsSaving)
                    if (!_sentries.FieldRight(_tableInfo.Long02).CanDo(EFieldRight.Read))
                        return 0;
                // This returns the current value, not the persisted one. After a setter call it
                // reflects the new value before any save has happened.
                return _currentLong02;
            }
            // Pairs with the _currentLong02 against _persistedLong02 comparison in
            // InnerFieldValuePairs, which turns this assignment into an update entry.
            set
            {
                // Because the guard comes first, repeated assignments of the same value never
                // reach the rights check and leave the row exactly as it was.
                if (_currentLong02 != value)
                {
                    // Only the Write right on Long02 is checked here; rights on other columns have
                    // no effect on this setter.
                    _sentries.FieldRight(_tableInfo.Long02).DemandRight(EFieldRight.Write);

                    // The field is overwritten directly. The setter has no notification or change
                    // flag of its own; change tracking depends entirely on the later comparison
                    // with _persistedLong02.
                    _currentLong02 = value;
                }
            }
        }

        /// <summary>
        /// <para>DB Type: INT NULL</para>
        /// </summary>
        public virtual int Long03
        {
            // The getter returns 0 in two distinct cases: when the Read right is missing outside a
            // save, and when the field actually holds 0. Callers that need to tell these apart
            // would have to check rights separately.
            get
            {
                // IsSaving is checked before the rights lookup, so during a save the rights object
                // is not consulted at all for this read.
                if (!IsSaving)
                    if (!_sentries.FieldRight(_tableInfo.Long03).CanDo(EFieldRight.Read))
                        return 0;
                // This is the value InnerFieldValuePairs would send for Long03 on an insert, and
                // compare against _persistedLong03 on an update.
                return _currentLong03;
            }
            // The setter does not consult IsSaving. Unlike the getter, its Write demand applies in
            // the same way during and outside a save.
            set
            {
                // Example: if the field holds 0 and the caller assigns 0, nothing happens even
                // without a Write right. Assigning 1 triggers the demand.
                if (_currentLong03 != value)
                {
                    // The column descriptor passed here must match the field assigned two lines
                    // below. The rights that are checked and the value that is changed are tied
                    // together only by this pairing.
                    _sentries.FieldRight(_tableInfo.Long03).DemandRight(EFieldRight.Write);

                    // The assignment completes only after DemandRight returns. The row's value
                    // changes only when the rights call returns normally.
                    _currentLong03 = value;
                }
            }
        }

        /// <summary>
        /// <para>DB Type: INT NULL</para>
        /// </summary>
        public virtual int Long04
        {
            // Applies the same rights-filtered read to Long04. The nested condition means a
            // missing Read right matters only while IsSaving is false.
            get
            {
                // Example: not saving with Read granted returns the stored 21; not saving with
                // Read denied returns 0; saving returns 21 whatever the rights.
                if (!IsSaving)
                    if (!_sentries.FieldRight(_tableInfo.Long04).CanDo(EFieldRight.Read))
                        return 0;
                // No copy or conversion happens here; the current field is returned as it is held.
                return _currentLong04;
            }
            // Writing a changed value always goes through DemandRight for Long04, including when
            // the row is new and has never been stored.
            set
            {
                // The comparison uses the raw field rather than the getter, so a caller without
                // Read can still trigger a write when the new value differs from the hidden one.
                if (_currentLong04 != value)
                {
                    // The rights check is looked up freshly on every changed assignment; nothing
                    // from an earlier check is remembered in this setter.
                    _sentries.FieldRight(_tableInfo.Long04).DemandRight(EFieldRight.Write);

                    // For a new row this value goes into the insert set unconditionally. For a
                    // stored row it goes into the update set only if it differs from
                    // _persistedLong04.
                    _currentLong04 = value;
                }
            }
        }

        /// <summary>
        /// <para>DB Type: INT NULL</para>
        /// </summary>
        public virtual int Long05
        {
            // Applies the same filtered read for Long05. The property is virtual, so a derived
            // class can override it, and an override that does not call this implementation skips
            // the rights check.
            get
            {
                // A read during a save returns the actual value, so that code running inside the
                // save sees real data even when the current caller lacks Read.
                if (!IsSaving)
                    if (!_sentries.FieldRight(_tableInfo.Long05).CanDo(EFieldRight.Read))
                        return 0;
                // Returns the value last stored in _currentLong05 through the setter or by other
                // code in this class.
                return _currentLong05;
            }
            // A sequence such as 2, then 9, then 2 (with 2 persisted) demands Write twice. It
            // still ends with no Long05 entry in the update set, because the final value matches
            // the persisted one.
            set
            {
                // An unchanged value skips both the rights demand and the assignment.
                if (_currentLong05 != value)
                {
                    // Write is demanded only for Long05. A caller may hold Write here and lack it
                    // on every other column.
                    _sentries.FieldRight(_tableInfo.Long05).DemandRight(EFieldRight.Write);

                    // The new value stays pending in _currentLong05 until InnerFieldValuePairs
                    // compares it with _persistedLong06's counterpart, _persistedLong05.
                    _currentLong05 = value;
                }
            }
        }

        /// <summary>
        /// <para>DB Type: INT NULL</para>
        /// </summary>
        public virtual int Long06
        {
            // Applies the same rights-filtered read as the other Long properties, keyed to
            // _tableInfo.Long06.
            get
            {
                // Both conditions must hold for the 0 fallback: the row is not saving, and Read is
                // missing for Long06.
                if (!IsSaving)
                    if (!_sentries.FieldRight(_tableInfo.Long06).CanDo(EFieldRight.Read))
                        return 0;
                // The current value is returned, whether or not it has been stored yet.
                return _currentLong06;
            }
            // The setter follows the same order as the others: compare, demand Write, then assign.
            set
            {
                // The guard compares with the current field, not the persisted one, so setting a
                // value equal to what is stored but different from the pending change still
                // demands Write.
                if (_currentLong06 != value)
                {
                    // If the demand throws, the earlier pending value of _currentLong06 remains
                    // and is what the next update set would use.
                    _sentries.FieldRight(_tableInfo.Long06).DemandRight(EFieldRight.Write);

                    // Once assigned, Long06 takes part in the next InnerFieldValuePairs read:
                    // always for a new row, and only when it differs from _persistedLong06 for a
                    // stored one.
                    _currentLong06 = value;
                }
            }
        }

    } // ZenreTix.CRM.Rows.UDContactSmallRow

} // ZenreTix.CRM.Rows
