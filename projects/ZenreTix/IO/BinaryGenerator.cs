/*
 * Rewrites a binary template stream into an output stream, copying bytes through unchanged except
 * for tags, which are spans bounded by start and end markers that subclasses recognise.
 * GenerateAsync reads one byte at a time and keeps the last four bytes in an int window. It hands
 * that window to OnProcessDataAsync, which asks StartTag and EndTag whether a marker of one to
 * four bytes ends at the current byte. Plain bytes wait in a write queue so that a marker's
 * leading bytes can still be pulled into a tag. Tag bytes collect in a tag buffer that
 * SetStateAsync passes to OnProcessTagAsync, and its result replaces the whole tag in the output.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;

namespace ZenreTix.IO;

public abstract class BinaryGenerator : Generator
{
    /// <summary>
    /// Scanning mode: either outside a tag waiting for a start marker, or inside one collecting
    /// bytes until an end marker.
    /// </summary>
    protected enum State
    {
        LookForTagStart,
        LookForTagEnd
    }

    protected internal BinaryGenerator(Stream template, TagContainer tags, GeneratorEncoding encoding) :
        base(template, tags, encoding)
    {
    }

    private BinaryReader _reader;
    private BinaryWriter _writer;

    /// <summary>
    /// Sliding window of the most recent bytes, newest in the low byte; e.g. reading 0x41 then 0x42
    /// leaves 0x4142 in the low 16 bits.
    /// </summary>
    private int _miniBuffer;
    /// <summary>
    /// Bytes of the current tag, markers included; non-null only while in LookForTagEnd.
    /// </summary>
    private List<byte> _tagBuffer;
    /// <summary>
    /// One-based position of the start marker's first byte, passed to OnProcessTagAsync.
    /// </summary>
    private long _tagStartPosition;

    private State _state;

    /// <summary>
    /// Bytes read outside a tag but not yet written, oldest first.
    /// </summary>
    readonly LinkedList<byte> _writeQueue = new LinkedList<byte>();

    /// <summary>
    /// The reader and writer are created for each call over Template and the given output and
    /// dropped afterwards; the output is flushed but not closed.
    /// </summary>
    public override async Task GenerateAsync(Stream output, CancellationToken cancellationToken = default)
    {
        _reader = new BinaryReader(Template);
        _writer = new BinaryWriter(output);
        try
        {
            bool eof = false;
            byte b = 0;
            long filePosition = 0;

            OnStart();

            while (!eof)
            {
                try
                {
                    b = _reader.ReadByte();
                    filePosition++;
                    // Shifting the int by 8 pushes the oldest byte out, so the window holds at
                    // most the four latest bytes.
                    _miniBuffer <<= 8;
                    _miniBuffer += b;

                    if (_state == State.LookForTagEnd)
                        _tagBuffer.Add(b);
                    else
                        _writeQueue.AddLast(b);

                    // if tag is too long, abort
                    if (_tagBuffer != null && _tagBuffer.Count > 0x1FE)
                        AbortTag();

                    await OnProcessDataAsync(filePosition, _miniBuffer, _state, cancellationToken);

                    // Four bytes stay queued, the largest tag size SetStateAsync accepts, so a
                    // marker ending at a later byte can still claim them.
                    if (_state == State.LookForTagStart)
                        FlushWriteQueue(4);
                }
                catch (EndOfStreamException)
                {
                    eof = true;
                }
            }
            OnEnd();

            // At end of input, queued plain bytes are written, and an unclosed tag is written
            // verbatim rather than processed.
            switch (_state)
            {
                case State.LookForTagStart:
                    FlushWriteQueue();
                    break;
                case State.LookForTagEnd:
                    byte[] tagBuffer = new byte[_tagBuffer.Count];
                    _tagBuffer.CopyTo(tagBuffer);
                    Writer.Write(tagBuffer);
                    break;
            }
        }
        finally
        {
            _reader = null;
            _writer.Flush();
            _writer = null;
        }
    }

    /// <summary>
    /// Branches on the state captured before the call, so after an abort in the LookForTagEnd
    /// branch the EndTag check still runs, but SetStateAsync then sees no change.
    /// </summary>
    protected virtual async Task OnProcessDataAsync(long position, int buffer, State state, CancellationToken cancellationToken)
    {
        switch (state)
        {
            case State.LookForTagStart:
                {
                    int bytes = StartTag(buffer);
                    if (bytes > 0)
                    {
                        // Example: a 3-byte marker whose last byte is the 10th byte read gives a
                        // start position of 8.
                        _tagStartPosition = position - (bytes - 1);
                        await SetStateAsync(State.LookForTagEnd, bytes, cancellationToken);
                        if (bytes > 1)
                        {
                            // Shifts zero bytes in after the marker so its bytes are not adjacent
                            // to the bytes read next when StartTag and EndTag test the window.
                            _miniBuffer <<= (bytes - 1) * 8;
                        }
                    }
                    break;
                }
            case State.LookForTagEnd:
                {
                    int bytes = StartTag(buffer);
                    if (bytes > 0)
                    {
                        // A new start marker inside a tag writes the old tag's earlier bytes as
                        // plain data and returns the marker bytes to the write queue; the
                        // following SetStateAsync then starts a new tag from them.
                        AbortTag(bytes);
                        await SetStateAsync(State.LookForTagEnd, bytes, cancellationToken);
                        break;
                    }

                    // if invalid tag data found; abort!
                    if (!IsValidTagData(buffer))
                    {
                        AbortTag();
                    }

                    bytes = EndTag(buffer);
                    if (bytes > 0)
                    {
                        await SetStateAsync(State.LookForTagStart, bytes, cancellationToken);
                    }
                    break;
                }
        }
    }

    private void FlushWriteQueue()
    {
        FlushWriteQueue(0);
    }

    /// <summary>
    /// Writes queued bytes oldest first until only rest remain; with rest 0 the queue is emptied.
    /// </summary>
    private void FlushWriteQueue(int rest)
    {
        while (_writeQueue.Count > rest)
        {
            var b = _writeQueue.First.Value;
            _writeQueue.RemoveFirst();
            Writer.Write(b);
        }
    }

    /// <summary>
    /// Subclasses can reject the current window to abandon a tag; by default nothing is rejected.
    /// </summary>
    protected virtual bool IsValidTagData(int buffer)
    {
        return true;
    }

    protected async Task SetStateAsync(State state, int tagSize, CancellationToken cancellationToken)
    {
        // The size must fit the four-byte window; this check runs even when the state does not
        // change.
        if (tagSize > 4 || tagSize < 1)
            throw new Exceptions.SoException("Invalid tag size", true);

        if (state != _state)
        {
            switch (state)
            {
                case State.LookForTagStart:
                    {
                        byte[] tagBuffer = new byte[_tagBuffer.Count];
                        _tagBuffer.CopyTo(tagBuffer);
                        // The tag bytes, markers included, are replaced in the output by whatever
                        // OnProcessTagAsync returns.
                        Writer.Write(await OnProcessTagAsync(_tagStartPosition, tagBuffer, cancellationToken));
                        _tagBuffer = null;
                        break;
                    }
                case State.LookForTagEnd:
                    _tagBuffer = new List<byte>();
                    // Writes every queued byte except the last tagSize, which are the marker just
                    // matched, then moves those into the new tag buffer.
                    FlushWriteQueue(tagSize);
                    foreach (var b in _writeQueue)
                        _tagBuffer.Add(b);
                    _writeQueue.Clear();
                    break;
            }

            _state = state;
        }
    }

    protected abstract void OnStart();
    protected abstract Task<byte[]> OnProcessTagAsync(long position, byte[] tagBuffer, CancellationToken cancellationToken = default);
    protected abstract void OnEnd();

    protected abstract int StartTag(int buffer);
    protected abstract int EndTag(int buffer);

    protected void AbortTag()
    {
        AbortTag(0);
    }

    /// <summary>
    /// Moves the last bytes of the tag buffer back to the front of the write queue in their
    /// original order, writes the rest verbatim and returns to LookForTagStart; e.g. tag buffer A B
    /// C D with bytes 2 leaves C D queued and writes A B.
    /// </summary>
    protected void AbortTag(int bytes)
    {
        // Inside a tag every byte goes to the tag buffer and the queue was emptied on entry, so
        // the queue is expected to be empty here.
        if (_writeQueue.Count != 0)
            throw new Exceptions.SoIllegalOperationException("The write queue is expected to be empty", true);

        for (int i = 0; i < bytes; i++)
        {
            var idx = _tagBuffer.Count - 1;
            var val = _tagBuffer[idx];
            _writeQueue.AddFirst(val);
            _tagBuffer.RemoveAt(idx);
        }

        byte[] tagBuffer = new byte[_tagBuffer.Count];
        _tagBuffer.CopyTo(tagBuffer);
        Writer.Write(tagBuffer);

        _tagBuffer = null;
        _state = State.LookForTagStart;
    }

    protected State GeneratorState => _state;

    protected BinaryReader Reader => _reader;

    protected BinaryWriter Writer => _writer;
}
