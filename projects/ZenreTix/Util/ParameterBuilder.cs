/*
 * Collects string items and joins them with optional start, middle and end delimiters, in
 * insertion order or reversed. Add, AddRange and the item-taking constructor drop null items and
 * keep a running total of item lengths, which MakeString uses to size its buffer, and Clear resets
 * both. The static Format helpers build a throwaway instance for one-off joins. Empty strings are
 * kept as items, but by default they get no middle delimiter of their own.
 */
using System.Collections.Generic;
using System.Text;

namespace ZenreTix.Util;

/// <summary>
/// Provides the ability to build string parameter lists, along with more generic patterns like "pattern1 - pattern2 - pattern3".
/// </summary>
/// <remarks>
/// Items are added to the end of the list.  All methods that add or remove an item invalidate the internal cache.
/// </remarks>
public class ParameterBuilder
{
    private string _startDelimiter = string.Empty;
    private string _endDelimiter = string.Empty;
    private string _middleDelimiter = string.Empty;
    private readonly List<string> _items = new(10);
    /// <summary>
    /// When the list is empty, this decides whether the output is start plus end delimiter or an
    /// empty string.
    /// </summary>
    private bool _useDelimitersIfEmpty;
    /// <summary>
    /// When set, every item after the first is preceded by the middle delimiter, even if that item
    /// or the text before it is empty.
    /// </summary>
    private bool _useDelimitersBetweenEmptyElements;
    /// <summary>
    /// Sum of the lengths of all stored items, kept in step with _items by every add and by Clear.
    /// </summary>
    private int _totalItemLength;

    public string StartDelimiter
    {
        get { return _startDelimiter; }
        set { _startDelimiter = value; }
    }

    public string EndDelimiter
    {
        get { return _endDelimiter; }
        set { _endDelimiter = value; }
    }

    public string MiddleDelimiter
    {
        get { return _middleDelimiter; }
        set { _middleDelimiter = value; }
    }

    public bool UseDelimitersIfEmpty
    {
        get { return _useDelimitersIfEmpty; }
        set { _useDelimitersIfEmpty = value; }
    }

    public bool UseDelimitersBetweenEmptyElements
    {
        get { return _useDelimitersBetweenEmptyElements; }
        set { _useDelimitersBetweenEmptyElements = value; }
    }

    public int Count { get { return _items.Count; } }

    public int Capacity
    {
        get { return _items.Capacity; }
        set { _items.Capacity = value; }
    }

    /// <summary>
    /// Gets a ParameterBuilder instance.
    /// It remains empty if no items are added, and null strings are ignored.
    /// </summary>
    public ParameterBuilder()
    {
    }

    /// <summary>
    /// Gets a ParameterBuilder instance, and set the middle delimiter.
    /// It remains empty if no items are added, and null strings are ignored.
    /// </summary>
    public ParameterBuilder(string middleDelimiter)
    {
        _middleDelimiter = middleDelimiter;
    }

    /// <summary>
    /// Gets a ParameterBuilder instance, and sets the delimiters.
    /// It remains empty if no items are added, and null strings are ignored.
    /// </summary>
    public ParameterBuilder(string startDelimiter, string middleDelimiter, string endDelimiter)
    {
        _startDelimiter = startDelimiter;
        _middleDelimiter = middleDelimiter;
        _endDelimiter = endDelimiter;
    }

    /// <summary>
    /// Gets a ParameterBuilder instance, sets the delimiters, and adds the supplied items.
    /// It remains empty if no items are added, and null strings are ignored.
    /// </summary>
    public ParameterBuilder(string startDelimiter, string middleDelimiter, string endDelimiter, params string[] items)
    {
        _startDelimiter = startDelimiter;
        _middleDelimiter = middleDelimiter;
        _endDelimiter = endDelimiter;

        foreach (string item in items)
            Add(item);
    }

    /// <summary>
    /// Easy-to-use string concatenation that returns an empty string if all items are null or empty.
    /// </summary>
    public static string Format(string middleDelimiter, params string[] items)
    {
        return Format(middleDelimiter, false, items);
    }

    /// <summary>
    /// Easy-to-use string concatenation that returns an empty string if all items are null or empty.
    /// </summary>
    public static string Format(string middleDelimiter, bool useDelimitersBetweenEmptyElements, params string[] items)
    {
        // Null or empty item arrays return an empty string at once, without creating a builder.
        if (items.IsNullOrEmpty())
            return string.Empty;

        var sb = new ParameterBuilder(middleDelimiter);
        sb.UseDelimitersBetweenEmptyElements = useDelimitersBetweenEmptyElements;
        // Capacity is preset to the item count to avoid list growth. Add drops null entries, so
        // Count can end up smaller.
        sb.Capacity = items.Length;

        foreach (string item in items)
            sb.Add(item);

        return sb.ToString();
    }

    /// <summary>
    /// Easy-to-use string concatenation that returns an empty string if all items are null or empty.
    /// </summary>
    public static string FormatObjects(string middleDelimiter, params object[] items)
    {
        if (items.IsNullOrEmpty())
            return string.Empty;

        var sb = new ParameterBuilder(middleDelimiter);
        sb.Capacity = items.Length;

        foreach (object item in items)
        {
            // Null objects are skipped, and other objects contribute their ToString text. This
            // variant always uses the default rule for empty elements.
            if (item != null)
                sb.Add(item.ToString());
        }
        return sb.ToString();
    }

    /// <summary>
    /// Adds a string to the parameter list.
    /// </summary>
    public void Add(params string[] items)
    {
        if (items.IsNullOrEmpty())
            return;

        foreach (string item in items)
        {
            // Null is skipped, but the empty string is stored, so MakeString's delimiter rules can
            // see it.
            if (item != null)
            {
                _items.Add(item);
                _totalItemLength += item.Length;
            }
        }
    }

    /// <summary>
    /// Adds a string to the parameter list.
    /// </summary>
    public void AddRange(IEnumerable<string> items)
    {
        if (items == null)
            return;

        foreach (string item in items)
        {
            if (item != null)
            {
                _items.Add(item);
                _totalItemLength += item.Length;
            }
        }
    }

    /// <summary>
    /// Clears the contents of ParameterBuilder.
    /// </summary>
    public void Clear()
    {
        _totalItemLength = 0;
        _items.Clear();
    }

    public override string ToString()
    {
        return MakeString(false);
    }

    public string ToReverseString()
    {
        return MakeString(true);
    }

    private string MakeString(bool reverse)
    {
        // An empty list never emits a middle delimiter. With UseDelimitersIfEmpty it still wraps
        // nothing in the start and end delimiters.
        if (_items.Count == 0)
        {
            if (_useDelimitersIfEmpty)
                return _startDelimiter + _endDelimiter;
            else
                return string.Empty;
        }

        // The capacity counts one middle delimiter per item, one more than needed, so the buffer
        // does not have to grow. All three delimiters must be non-null here, because their lengths
        // are read.
        var sb = new StringBuilder(_startDelimiter.Length + _endDelimiter.Length + _items.Count * _middleDelimiter.Length + _totalItemLength);
        sb.Append(_startDelimiter);

        // Reverse output runs from the last index down to 0 and stops at -1. Otherwise the loop
        // runs from 0 up to Count.
        int x = reverse ? _items.Count - 1 : 0;
        int stopIndex = reverse ? -1 : _items.Count;
        int step = reverse ? -1 : 1;
        bool first = true;

        for (var i = x; i != stopIndex; i += step)
        {
            string item = _items[i];

            // By default a delimiter goes before a non-empty item only if the buffer already holds
            // text. With "-", the items "", "a", "b" give "a-b", and "a", "", "b" also give "a-b".
            // With UseDelimitersBetweenEmptyElements they give "-a-b" and "a--b". A non-empty
            // start delimiter counts as text in the buffer.
            if (!first)
            {
                if (string.IsNullOrEmpty(item))
                {
                    if (_useDelimitersBetweenEmptyElements)
                        sb.Append(_middleDelimiter);
                }
                else
                {
                    if (_useDelimitersBetweenEmptyElements || sb.Length > 0)
                        sb.Append(_middleDelimiter);
                }
            }
            first = false;
            sb.Append(item);
        }

        sb.Append(_endDelimiter);
        return sb.ToString();
    }
}
