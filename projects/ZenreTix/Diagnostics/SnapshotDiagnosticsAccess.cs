/*
 * Defines a table-shaped snapshot and two sample snapshot providers. A WorkList is a named table
 * whose ColumnNames and ColumnTypes line up by position with the Values of each WorkRow, and the
 * type strings name the .NET type of each column's values. Both samples ignore contextIdentifier.
 * The first returns two fixed rows; the second builds twenty rows of random values on each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.Diagnostics
{
    public class WorkList
    {
        public string ListName { get; set; }
        public List<string> ColumnNames { get; set; }
        public List<string> ColumnTypes { get; set; }
        public List<WorkRow> Rows { get; set; }
    }

    public class WorkRow
    {
        public List<object> Values { get; set; }
    }

    internal class ExampleDiagnosticSnapshot1 : IDiagnosticSnapshot
    {
        const string _name = "Example List 1";

        /// <summary>
        /// The column lists are static and assigned by reference, so every returned WorkList shares
        /// them, and a change to one result's ColumnNames shows up in later results.
        /// </summary>
        static readonly List<string> _columnNames = new()
        {
            "Column1",
            "Column2"
        };

        static readonly List<string> _columnTypes = new()
        {
            "String",
            "Int32"
        };

        public List<WorkList> MakeWorkLists(string contextIdentifier)
        {
            return new List<WorkList>
            {
                new()
                {
                    ListName = _name,
                    ColumnNames = _columnNames,
                    ColumnTypes = _columnTypes,
                    Rows = new List<WorkRow>()
                    {
                        new()
                        {
                            Values = new List<object>
                            {
                                "Value1",
                                1
                            }
                        },
                        new()
                        {
                            Values = new List<object>
                            {
                                "Value2",
                                2
                            }
                        }
                    }
                }
            };
        }
    }

    internal class ExampleDiagnosticSnapshot2 : IDiagnosticSnapshot
    {
        const string _name = "Example List 2";

        static readonly List<string> _columnNames = new()
        {
            "Text",
            "Number",
            "Decimal",
            "EventDate",
            "Duration",
            "Flag"
        };

        /// <summary>
        /// Each entry matches the value built at the same position in a row, e.g. "Int32" for
        /// rand.Next(0, 1000).
        /// </summary>
        static readonly List<string> _columnTypes = new()
        {
            "String",
            "Int32",
            "Double",
            "DateTime",
            "TimeSpan",
            "Boolean"
        };

        public List<WorkList> MakeWorkLists(string contextIdentifier)
        {
            // A new Random on each call gives different values every time. Rows are named "Row 0"
            // to "Row 19". Number falls in 0 to 999 because the upper bound is exclusive, and
            // Decimal lies in 0 up to but below 100. EventDate lies within 365 days either side of
            // the current UTC time, Duration runs from 0 to 86399 seconds, and Flag is true when
            // Next(2) returns 0.
            var rand = new Random();

            return new List<WorkList>
            {
                new()
                {
                    ListName = _name,
                    ColumnNames = _columnNames,
                    ColumnTypes = _columnTypes,
                    Rows = Enumerable.Range(0, 20).Select(i => new WorkRow
                    {
                        Values = new List<object>
                        {
                            $"Row {i}",
                            rand.Next(0, 1000),
                            rand.NextDouble() * 100,
                            DateTime.UtcNow.AddDays(rand.Next(-365, 366)),
                            TimeSpan.FromSeconds(rand.Next(0, 86400)),
                            rand.Next(2) == 0
                        }
                    }).ToList()
                }
            };
        }
    }
}
