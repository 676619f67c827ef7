/*
 * Compresses and decompresses byte arrays in memory with raw Deflate, without a zlib or gzip
 * header, so the output can only be read back by Decompress or another raw Deflate reader.
 */
namespace TALSATO.RCClasses
{
    using System;
    using System.Collections.Generic;
    using System.IO.Compression;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;

    public static class Compression
    {

        public static byte[] Compress(byte[] uncompressedBytes)
        {
            using (var uncompressedStream = new MemoryStream(uncompressedBytes))
            {
                using (var compressedStream = new MemoryStream())
                {
                    // leaveOpen keeps compressedStream usable after this block, and disposing the
                    // compressor flushes the last Deflate block, so ToArray has to come after it.
                    using (var compressorStream = new DeflateStream(compressedStream, CompressionLevel.Fastest, true))
                    {
                        uncompressedStream.CopyTo(compressorStream);
                    }
                    return compressedStream.ToArray();
                }
                
            }

        }

        public static byte[] Decompress(byte[] compressedBytes)
        {

            var compressedStream = new MemoryStream(compressedBytes);
            // Disposing the DeflateStream also closes compressedStream, because leaveOpen defaults
            // to false.
            using (var decompressorStream = new DeflateStream(compressedStream, CompressionMode.Decompress))
            {
                using (var decompressedStream = new MemoryStream())
                {
                    decompressorStream.CopyTo(decompressedStream);
                    return decompressedStream.ToArray();
                }
            }
        }
    }
}
