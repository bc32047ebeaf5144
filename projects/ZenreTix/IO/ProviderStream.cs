/*
 * Exposes an IStreamProvider as a forward-only Stream opened either for reading or for writing.
 * GetProviderStreamAsync builds the stream, calls BeginReadAsync or BeginWriteAsync and only then
 * marks it open. Close flushes, calls the matching EndReadAsync or EndWriteAsync, and marks the
 * stream closed. Reads pull fixed-size chunks from the provider into an internal buffer and serve
 * callers from it. Writes collect in the same buffer and go to the provider when it fills or on
 * Flush. The blocking and async members share the buffer, its cursor and the running provider
 * offset at which each chunk is requested or written.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Configuration;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.IO;

public class ProviderStream : Stream, IDisposable
{
    /// <summary>
    /// Leaves the stream closed; only the factory methods open it, so an instance built here alone
    /// throws on every read and write.
    /// </summary>
    internal ProviderStream(IStreamProvider provider, AccessMode accessMode)
    {
        _provider = provider;
        _accessMode = accessMode;
    }

    /// <summary>
    /// Blocking form of <see cref="GetProviderStreamAsync"/>.
    /// </summary>
    public static ProviderStream GetProviderStream(IStreamProvider provider, AccessMode accessMode)
    {
        // Blocks on the async factory through SafeBlockingTasks.SafeBlock, with no cancellation.
        return ZenreTix.Threading.SafeBlockingTasks.SafeBlock(() => GetProviderStreamAsync(provider, accessMode, CancellationToken.None));
    }

    public static async Task<ProviderStream> GetProviderStreamAsync(IStreamProvider provider, AccessMode accessMode, CancellationToken cancellationToken)
    {
        var stream = new ProviderStream(provider, accessMode);
        switch (stream._accessMode)
        {
            case AccessMode.Read:
                // -1 marks that no chunk is loaded yet, so the first read fetches one.
                stream._bufferLength = -1;
                stream._bufferPos = -1;
                await stream._provider.BeginReadAsync(cancellationToken);
                // Set only after the provider accepted the begin call; if that call throws, no
                // stream is returned.
                stream._isOpen = true;
                break;
            case AccessMode.Write:
                // Setting the length to the buffer size makes the whole buffer available as write
                // space.
                stream._bufferLength = _bufferSize;
                stream._bufferPos = 0;
                await stream._provider.BeginWriteAsync(cancellationToken);
                stream._isOpen = true;
                break;
        }

        return stream;
    }

    public enum AccessMode
    {
        Read,
        Write
    }

    private readonly IStreamProvider _provider;
    private readonly AccessMode _accessMode;
    private bool _isOpen;

    /// <summary>
    /// In read mode this buffer holds the current chunk; in write mode it holds bytes not yet sent
    /// to the provider.
    /// </summary>
    private readonly byte[] _buffer = new byte[_bufferSize];
    /// <summary>
    /// Read mode: bytes in the loaded chunk, below the buffer size only at the end of the data.
    /// Write mode: always the buffer size.
    /// </summary>
    private int _bufferLength;
    /// <summary>
    /// Cursor into the buffer; in read mode, -1 means no chunk is loaded.
    /// </summary>
    private int _bufferPos;
    /// <summary>
    /// Provider offset: in read mode, the end of the loaded chunk; in write mode, the count of
    /// bytes already passed to the provider.
    /// </summary>
    private int _filePosition;

    /// <summary>
    /// The configured document buffer size is multiplied by 1024, so the setting is in kilobytes;
    /// e.g. 64 gives a 65536-byte buffer.
    /// </summary>
    private static readonly int _bufferSize = ConfigFile.Documents.BufferSize * 1024;

    public override bool CanSeek => false;
    public override bool CanRead => _accessMode == AccessMode.Read;

    public override bool CanWrite => _accessMode == AccessMode.Write;

    [CreateSyncVersion(OmitNullableDirective = true)]
    public override async Task<int> ReadAsync(byte[] buffer, int offsetIntoDestination, int count, CancellationToken cancellationToken)
    {
        if (_accessMode != AccessMode.Read)
            throw new Exceptions.SoNotSupportedException("The stream does not support reading");
        if (!_isOpen)
            throw new Exceptions.SoIllegalOperationException("The stream is not open", true);

        // Initial read from the provider
        int bytesRead;
        // Refill when nothing is loaded or the chunk is used up.
        if (_bufferPos == -1 || _bufferPos == _bufferLength)
        {
            bytesRead = await _provider.ReadAsync(_filePosition, _buffer, 0, _bufferSize, cancellationToken);
            _bufferLength = bytesRead;
            _filePosition += _bufferLength;
            _bufferPos = 0;
        }

        // All bytes can be read from the buffer
        if (count <= _bufferLength - _bufferPos)
        {
            Array.Copy(_buffer, _bufferPos, buffer, offsetIntoDestination, count);
            _bufferPos += count;
            return count;
        }

        // All bytes can't be read from from the buffer, so quite some calculations and recursion

        // The stream hasn't reached the end, so read rest from buffer, then start reading to the next buffer and
        // do a recursive call to read the rest.
        if (_bufferLength == _bufferSize)
        {
            // A full chunk means the provider may have more, so the remainder is copied, a refill
            // is forced and the rest is read recursively; e.g. with a 4096-byte buffer, cursor
            // 4000 and count 200, 96 bytes come from here and 104 from the next chunk, returning
            // 200.
            int bytesRemainingInBuffer = _bufferLength - _bufferPos;
            Array.Copy(_buffer, _bufferPos, buffer, offsetIntoDestination, bytesRemainingInBuffer);
            _bufferPos = -1;
            int readSize = bytesRemainingInBuffer;
            bytesRead = await ReadAsync(buffer, offsetIntoDestination + bytesRemainingInBuffer, count - bytesRemainingInBuffer, cancellationToken);
            return readSize + bytesRead;
        }

        // Reached EOS! Read the rest of buffer and we are finished...
        int remainingBytesInBuffer = _bufferLength - _bufferPos;
        Array.Copy(_buffer, _bufferPos, buffer, offsetIntoDestination, remainingBytesInBuffer);
        _bufferPos = -1;
        return remainingBytesInBuffer;
    }


    [CreateSyncVersion(OmitNullableDirective = true)]
    public override async Task WriteAsync(byte[] buffer, int sourceOffset, int count, CancellationToken cancellationToken)
    {
        if (_accessMode != AccessMode.Write)
            throw new Exceptions.SoNotSupportedException("The stream does not support writing");
        if (!_isOpen)
            throw new Exceptions.SoIllegalOperationException("The stream is not open", true);

        // In write mode _bufferLength equals the buffer size, so this is the free space.
        int spaceLeft = _bufferLength - _bufferPos;

        // Write to buffer
        if (count < spaceLeft)
        {
            Array.Copy(buffer, sourceOffset, _buffer, _bufferPos, count);
            _bufferPos += count;
            return;
        }

        // Not enough buffer space for all bytes, so make a recursive call to write the rest

        // Fill buffer
        Array.Copy(buffer, sourceOffset, _buffer, _bufferPos, spaceLeft);
        // Example: with a 4096-byte buffer, cursor 4000 and count 200, 96 bytes fill the buffer,
        // 4096 are sent to the provider, and the recursion handles the other 104. A count equal to
        // the free space also lands here and recurses with 0.
        _bufferPos += spaceLeft;

        // Write the buffer to the provider
        await FlushAsync(cancellationToken);

        // Recursive call
        await WriteAsync(buffer, sourceOffset + spaceLeft, count - spaceLeft, cancellationToken);
    }

    [CreateSyncVersion(OmitNullableDirective = true)]
    public override async Task FlushAsync(CancellationToken cancellationToken)
    {
        // Does nothing in read mode or with an empty buffer; otherwise it sends the buffered bytes
        // at the current offset and resets the cursor.
        if (_accessMode == AccessMode.Write && _bufferPos > 0)
        {
            if (!_isOpen)
                throw new Exceptions.SoIllegalOperationException("The stream is not open", true);
            await _provider.WriteAsync(_filePosition, _buffer, 0, _bufferPos, cancellationToken);
            _filePosition += _bufferPos;
            _bufferPos = 0;
        }
    }

    /// <summary>
    /// Runs only while open, so a second Close or a Dispose after Close does nothing; pending
    /// writes are flushed before the provider's end call.
    /// </summary>
    public override void Close()
    {
        if (_isOpen)
        {
            Flush();
            base.Close();
            switch (_accessMode)
            {
                case AccessMode.Read:
                    Threading.SafeBlockingTasks.SafeBlock(async () => await _provider.EndReadAsync(CancellationToken.None));
                    break;
                case AccessMode.Write:
                    Threading.SafeBlockingTasks.SafeBlock(async () => await _provider.EndWriteAsync(CancellationToken.None));
                    break;
            }
            _isOpen = false;
        }
    }

    public override long Length
    {
        get
        {
            // Read mode reports the provider's length; write mode reports only bytes already sent,
            // excluding any still buffered.
            switch (_accessMode)
            {
                case AccessMode.Read:
                    return _provider.Length;
                case AccessMode.Write:
                    return _filePosition;
                default:
                    throw new Exceptions.SoIllegalOperationException("Unsupported AccessMode", true);
            }
        }
    }

    public override long Position
    {
        get
        {
            // In read mode this is the loaded chunk's start offset plus the cursor; e.g. after the
            // second 4096-byte chunk loads, cursor 100 gives 8192 - 4096 + 100 = 4196. With no
            // chunk loaded it is 0.
            return (_bufferPos == -1) ? 0 : _filePosition - _bufferLength + _bufferPos;
        }
        set
        {
            // Assigning the current position is accepted as a no-op; any other value throws, since
            // the stream cannot seek.
            if (Position != value)
                throw new Exceptions.SoNotSupportedException("Setting the position in the file is not supported!");
            return;
        }
    }

    public override void SetLength(long value)
    {
        throw new Exceptions.SoNotSupportedException("Setting the length of the file is not supported!");
    }

    public override long Seek(long offset, SeekOrigin origin)
    {
        throw new Exceptions.SoNotSupportedException("Seek is not supported!");
    }

    /// <summary>
    /// Hides Stream.Dispose rather than overriding it, so this version runs only when called
    /// through a ProviderStream reference.
    /// </summary>
    new public void Dispose()
    {
        if (_isOpen)
        {
            Close();
            _isOpen = false;
        }
    }

    /// <summary>
    /// Same chunked logic as ReadAsync, using the provider's blocking Read.
    /// </summary>
    public override int Read(byte[] buffer, int offsetIntoDestination, int count)
    {
        if (_accessMode != AccessMode.Read)
            throw new Exceptions.SoNotSupportedException("The stream does not support reading");
        if (!_isOpen)
            throw new Exceptions.SoIllegalOperationException("The stream is not open", true);

        if (_bufferPos == -1 || _bufferPos == _bufferLength)
        {
            _bufferLength = _provider.Read(_filePosition, _buffer, 0, _bufferSize);
            _filePosition += _bufferLength;
            _bufferPos = 0;
        }

        // All bytes can be read from buffer
        if (count <= _bufferLength - _bufferPos)
        {
            Array.Copy(_buffer, _bufferPos, buffer, offsetIntoDestination, count);
            _bufferPos += count;
            return count;
        }

        // All bytes can't be read from from buffer
        if (_bufferLength == _bufferSize)
        {
            // The stream hasn't reached the end, so read rest from buffer, then start reading to the next buffer
            int bytesRemainingInBuffer = _bufferLength - _bufferPos;
            Array.Copy(_buffer, _bufferPos, buffer, offsetIntoDestination, bytesRemainingInBuffer);
            _bufferPos = -1;
            return bytesRemainingInBuffer + Read(buffer, offsetIntoDestination + bytesRemainingInBuffer, count - bytesRemainingInBuffer);
        }

        // Reached EOS! Read the rest of buffer and we are finished...
        int remainingBytesInBuffer = _bufferLength - _bufferPos;
        Array.Copy(_buffer, _bufferPos, buffer, offsetIntoDestination, remainingBytesInBuffer);
        _bufferPos = -1;
        return remainingBytesInBuffer;
    }

    /// <summary>
    /// Blocking counterpart of WriteAsync; when the bytes do not fit, the full buffer is sent
    /// through Flush.
    /// </summary>
    public override void Write(byte[] buffer, int sourceOffset, int count)
    {
        if (_accessMode != AccessMode.Write)
            throw new Exceptions.SoNotSupportedException("The stream does not support writing");
        if (!_isOpen)
            throw new Exceptions.SoIllegalOperationException("The stream is not open", true);

        int spaceLeft = _bufferLength - _bufferPos;

        // Write to buffer
        if (count < spaceLeft)
        {
            Array.Copy(buffer, sourceOffset, _buffer, _bufferPos, count);
            _bufferPos += count;
        }
        else
        {
            // Not enough buffer space for all bytes, so make a recursive call to write the rest

            // Fill buffer
            Array.Copy(buffer, sourceOffset, _buffer, _bufferPos, spaceLeft);
            _bufferPos += spaceLeft;

            // Write the buffer to the provider
            Flush();

            // Recursive call
            Write(buffer, sourceOffset + spaceLeft, count - spaceLeft);
        }
    }

    public override void Flush()
    {
        if (_accessMode == AccessMode.Write && _bufferPos > 0)
        {
            if (!_isOpen)
                throw new Exceptions.SoIllegalOperationException("The stream is not open", true);
            _provider.Write(_filePosition, _buffer, 0, _bufferPos);
            _filePosition += _bufferPos;
            _bufferPos = 0;
        }
    }
}
