/*
 * Passes file reads and existence checks straight to System.IO.File behind the IFileSystem
 * contract. Also defines an exception type that only carries a message.
 */
namespace ZenreTix.IO
{
    using System;
    using System.IO;
    using ZenreTix.Factory;


    public class OptimizationException : Exception
    {
        public OptimizationException(string message) : base(message)
        { 
        }
    }


   
    [SoInject]
    public class FileSystem : IFileSystem
    {
        public string ReadAllText(string fileName)
        {
            return File.ReadAllText(fileName);
        }

        public bool FileExists(string fileName)
        {
            return File.Exists(fileName);
        }
    }
}
