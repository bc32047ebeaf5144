/*
 * Stores user preference rows whose value may be longer than the prefvalue column allows. On save,
 * an oversized value is replaced in the row by a fixed marker string, and the full text goes into
 * a text record owned by the preference id; on load, finding the marker makes the row fetch that
 * text back. OnSave keeps the full value aside, and OnSaved restores it and pushes it to the
 * preference cache. FetchTextRecord is the one query shared by load, save and delete.
 */
using System;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Schema;
using ZenreTix.Diagnostics;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows.Implementation
{
	internal class UserPreferenceRowImplementation : UserPreferenceRow
	{
		private string						_longActualValue;
		private static TextTableInfo		_textTableInfo;
		private UserPreferenceTableInfo		_userPrefTableInfo;
		/// <summary>
		/// OnLoad recognises a long value by finding this text anywhere in the stored prefvalue.
		/// </summary>
		private string						_longPreferenceMark = "[THIS VALUE LIVES IN A TEXT RECORD WHOSE type = 16 AND owner_id = THIS userpreference_id]";

		#region Construction

		protected internal UserPreferenceRowImplementation(UserPreferenceRowIdxBase idx)
			:base(idx)
		{
			_userPrefTableInfo = (UserPreferenceTableInfo)TableInfo;
		}
		#endregion

		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// Loading the preference row
			base.OnLoad(reader, tableInfo);

			if (_currentPrefvalue.IndexOf(_longPreferenceMark) != -1)
			{
				// Fetch the text row with respective type and owner Id columns
				TextRow textRow = FetchTextRecord();

				// Set the value of the preference row
				_currentPrefvalue = _persistedPrefvalue = textRow.Text;

				// IsNew on the fetched row means no matching text record was found; the value then
				// becomes that empty row's text, and an error is logged.
				if (textRow.IsNew)
				{
					SoLogger.LogError(GetType(), "Long preference value not found",
						string.Format("Userpreference row {0} should have a corresponding record in Text with type = 16, " +
						"but such a record was not found", _currentUserpreferenceId));
				}
			}
		}

		private TextRow FetchTextRecord()
		{
			TextRow.CustomSearch search = new TextRow.CustomSearch();

			// Matches on two conditions: the owner id equals this preference's id, and the type is
			// the long preference type.
			search.Restriction =  search.TableInfo.OwnerId.Equal(S.Parameter(_currentUserpreferenceId)).And(
				search.TableInfo.Type.Equal(S.Parameter((int)TextType.LongPreference)));


			TextRow textRow = (TextRow)search;

			return textRow;
		}
		
		protected override void OnSave(BatchSave batchSave)
		{
            _longActualValue = _currentPrefvalue;

			// Example: with a column Size of 255, a value of 255 characters or more goes to the
			// text record, while 254 characters stays in the row.
			if (_currentPrefvalue.Length > _userPrefTableInfo.Prefvalue.Size - 1)
			{
				// It is a long preference value. Use the marker value and generate a text row to save the actual value
				_currentPrefvalue = _longPreferenceMark;

				// The preference row is saved holding the marker, and the full text is written to
				// the text row afterwards.
				base.OnSave(batchSave);

				// Fetch the text row with respective type and owner Id columns
				TextRow textRow = FetchTextRecord();

				 textRow.OwnerId = _currentUserpreferenceId;
                textRow.Type = ZenreTix.Data.TextType.LongPreference;
				 textRow.Text = _longActualValue;

				textRow.Save();
            }
			else
			{
                // When a value that used to be long is now short, the text record left over from
                // before is deleted.
                if (_persistedPrefvalue.Length > _userPrefTableInfo.Prefvalue.Size - 1)
                {
                    TextRow textRow = FetchTextRecord();
                    textRow.Delete();
                }
                base.OnSave(batchSave);
            }
        }
        protected override void OnSaved(bool bSucceeded)
        {
            // _longActualValue is set in both branches of OnSave, so the row and the cache get the
            // full value back whether or not the save succeeded.
            _currentPrefvalue = _longActualValue;
            SoPreference.SetCachedValue(_currentUserpreferenceId, _currentPrefsection, _currentPrefkey, _currentPrefvalue, _currentDeflevel);
            base.OnSaved(bSucceeded);
        }
        public override void Delete()
		{
			// The length check uses the current value, not the persisted one.
			if (_currentPrefvalue.Length > _userPrefTableInfo.Prefvalue.Size - 1)
			{
				FetchTextRecord().Delete();
			}

			base.Delete();	
		}

		public override void Validate(RowValidator rowValidator)
		{
			if (_textTableInfo == null)
				_textTableInfo = TablesInfo.GetTextTableInfo();

			rowValidator.ValidateField(ref _currentUserpreferenceId,		_userPrefTableInfo.UserpreferenceId);
			rowValidator.ValidateField(ref _currentDeflevel,				_userPrefTableInfo.Deflevel);
			rowValidator.ValidateField(ref _currentMaxlevel,				_userPrefTableInfo.Maxlevel);
			rowValidator.ValidateField(ref _currentOwnerId,					_userPrefTableInfo.OwnerId);
			rowValidator.ValidateField(ref _currentPrefsection,				_userPrefTableInfo.Prefsection);
			rowValidator.ValidateField(ref _currentPrefkey,					_userPrefTableInfo.Prefkey);
			// Prefvalue is checked against the Text table's text field rather than its own column,
			// so long values pass validation; the text table info is loaded once and shared by all
			// rows.
			rowValidator.ValidateField(ref _currentPrefvalue,				_textTableInfo.Text);
			rowValidator.ValidateField(ref _currentRegistered,				_userPrefTableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId,	_userPrefTableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated,					_userPrefTableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId,		_userPrefTableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount,			_userPrefTableInfo.UpdatedCount);
		}
	}
}
