/*
 * Exposes one source table as a forward-only reader for the destination's bulk import. The
 * constructor calls the start callback. Only on Continue or ContinueWithNoCallbacks does it select
 * every physical field in model order; otherwise no query runs and Read returns false at once.
 * Read converts each value, passes the row to the process callback unless callbacks are off, and
 * skips rows it does not accept. At the end of the rows, or on cancel, the reader and command are
 * released, the end callback runs and a summary is logged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.ImportExport;
using ZenreTix.CD.DSL.PhysicalDatabase;
using ZenreTix.CD.DSL.V1.DatabaseModel;
using ZenreTix.Exceptions;
using ZenreTix.Util;

namespace ZenreTix.CRM.Travel
{
    internal class DatabaseDataReader : TableReaderBase
    {
        private DatabaseManagement _source;
        private TableModel _model;
        private IDataReader _reader;
        private IDbCommand _command;
        private OnStartOfTable _onStart;
        private OnProcessRow _onProcess;
        private OnEndOfTable _onEnd;
        private TwoWayDictionary<string, int> _fieldVsNumber;
        private TableInfoAndData _tableAndData;
        private long _totalRows;
        private long _transferredRows;
        private long _skippedRows;
        private long _totalRowsSoFar;
        private IProgressNotification _progress;
        private ProcessingOption _startStatus;
        private bool _singleSpaceToBlank;
        private Stopwatch _stopwatch;
        /// <summary>
        /// Progress is stepped by this many rows whenever the running total across tables reaches a
        /// multiple of it.
        /// </summary>
        private const int _progressStepSize = 500;

        internal long TotalRowsSoFar
        {
            get => _totalRowsSoFar;
        }

        internal DatabaseDataReader(DatabaseManagement source, TableModel model, OnStartOfTable onStart, OnProcessRow onProcess, OnEndOfTable onEnd, IProgressNotification progress, long rowsInTable, long totalRowsSoFar)
        {
            _source = source;
            _model = model;
            _onStart = onStart;
            _onProcess = onProcess;
            _onEnd = onEnd;
            _progress = new ProgressHelper(progress, false);
            _totalRows = rowsInTable;
            _totalRowsSoFar = totalRowsSoFar;

            // On Oracle sources, a string holding a single space is returned as an empty string.
            _singleSpaceToBlank = DatabaseManagement.IsOracle(source.Major);
            // A missing start callback counts as ContinueWithNoCallbacks, so the process callback
            // is then never called.
            _startStatus = _onStart?.Invoke(model) ?? ProcessingOption.ContinueWithNoCallbacks;

            if (_startStatus != ProcessingOption.Continue && _startStatus != ProcessingOption.ContinueWithNoCallbacks)
            {
                return;
            }

            // Field names go in braces; for example, table person with fields a and b gives SELECT
            // {person.a}, {person.b} FROM {person}, which is passed to ConvertSql before
            // execution.
            string sql = $"SELECT {string.Join(", ", model.PhysicalFields.Select(f => $"{{{model.Name}.{f.Name}}}"))} FROM {{{model.Name}}}";

            _command = _source.CreateDbCommand();
            _source.ConvertSql(_command, sql);
            _reader = _command.ExecuteReader();

            int i = 0;
            // Positions follow PhysicalFields order, the same order as the SELECT columns, so
            // position i is also the reader ordinal i.
            _fieldVsNumber = new TwoWayDictionary<string, int>(_model.PhysicalFields.Count());
            foreach (var f in _model.PhysicalFields)
            {
                _fieldVsNumber.Add(f.Name, i++);
            }

            _fieldNames = _model.PhysicalFields.Select(f => f.Name).ToArray();
            _fieldTypes = model.PhysicalFields.Select(f => f.Type.GetClrType()).ToArray();

            _source.Log.LogInformation(DatabaseCopyParent.TravelLogCategory, $"Starting transfer of {_model}, {_fieldNames.Count()} fields, {_totalRows:N0} rows");
        }

        public override object GetValue(int i)
        {
            // Maps ordinal i back to its field name and reads that entry from the current row's
            // Data; an ordinal outside the field list throws.
            if (!_fieldVsNumber.RightTryGetValue(i, out var fieldName))
                throw new SoDbException($"Field index {i} does not exist in table {_model}");
            return _tableAndData.Data[_fieldVsNumber.RightGetValue(i)];
        }

        public override bool Read()
        {
            if (_stopwatch == null)
                _stopwatch = Stopwatch.StartNew();

            while (true)
            {
                // _reader is null when the start callback stopped the table or after the end was
                // reached, so later calls return false.
                if (_reader == null)
                    return false;

                bool read = _reader.Read();
                _totalRowsSoFar++;

                // For example, with 1000 rows counted from earlier tables, the next 500-row step
                // fires when this table brings the total to 1500.
                if (_totalRowsSoFar % _progressStepSize == 0)
                    _progress.Step(_progressStepSize);

                if (!read)
                    return ReturnAndClean(read); //Regular end

                // A new dictionary is built per row, keyed by field name. GetValue reads from it,
                // so values a callback changes are the ones imported.
                _tableAndData = new TableInfoAndData
                {
                    Model = _model,
                    Data = _fieldVsNumber.Values.ToDictionary(f => f.Key, f => CoerceTypeAndTrimIfString(f.Value))
                };

                // Any option other than Cancel or Continue skips the row, and the loop reads the
                // next one.
                var option = _onProcess != null && _startStatus != ProcessingOption.ContinueWithNoCallbacks ? _onProcess(_tableAndData) : ProcessingOption.Continue;
                if (option == ProcessingOption.Cancel)
                    return ReturnAndClean(false);

                if (option == ProcessingOption.Continue)
                {
                    _transferredRows++;
                    return ReturnAndClean(true);
                }

                _skippedRows++;
            }
        }

        private object CoerceTypeAndTrimIfString(int fieldNo)
        {
            object o = _reader.GetValue(fieldNo);
            // Nulls pass through unchanged; other values go through Convert.ChangeType to the
            // field's CLR type, which throws if the value cannot convert.
            if (!_reader.IsDBNull(fieldNo) && !(o is DBNull)) //Even LINQ to SQL has issues with nulls, so test it
                o = Convert.ChangeType(o, _fieldTypes[fieldNo]);

            if (!_singleSpaceToBlank)
                return o;

            if (o is string s && s == " ")
                return "";

            return o;
        }

        private bool ReturnAndClean(bool more)
        {
            if (!more)
            {
                // Disposing and nulling here leaves Dispose nothing to release after a table ends
                // normally.
                _reader.Dispose();
                _command.Dispose();
                _reader = null;
                _command = null;
                _onEnd?.Invoke(_model);
                _stopwatch.Stop();

                // The rate is transferred rows over elapsed seconds; for example, 3000 rows in 6
                // seconds logs 500/sec, and zero elapsed time logs 0.
                _source.Log.LogInformation(DatabaseCopyParent.TravelLogCategory, $"Ending transfer of {_model}; {_transferredRows:N0} transferred in {_stopwatch.Elapsed:hh\\:mm\\:ss} -> {(int)(_stopwatch.Elapsed.TotalSeconds == 0 ? 0 : _transferredRows/_stopwatch.Elapsed.TotalSeconds):N0}/sec, {_skippedRows:N0} skipped");
            }
            return more;
        }

        /// <summary>
        /// Releases the command and reader if the table is abandoned before Read reaches its end.
        /// </summary>
        public override void Dispose()
        {
            if (_command != null)
            {
                _command.Dispose();
            }
            if (_reader != null)
            {
                _reader.Dispose();
            }
        }
    }

    /// <summary>
    /// The sendarguments for the table script callbacks.
    /// </summary>
    public class TableInfoAndData
    {
        /// <summary>
        /// Information about the table being processed (metadata)
        /// </summary>
        public TableModel Model;
        /// <summary>
        /// The data being transferred from source to target.
        /// </summary>
        public Dictionary<string,object> Data;
    }
}
