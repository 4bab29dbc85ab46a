// Stand-in for the host tool's API (NationalInstruments.Core): written from the plug-in's calls, not the host's code.
using System;
using System.Collections.Generic;
using System.Linq;

namespace NationalInstruments.Core
{
    /// <summary>
    /// The host's log.
    /// </summary>
    public static class Log
    {
        /// <summary>
        /// Reports <paramref name="message"/> on the standard error stream when <paramref name="condition"/> is false.
        /// </summary>
        public static void Assert(uint assertId, bool condition, string message)
        {
            if (!condition)
            {
                Console.Error.WriteLine($"Assertion {assertId} failed: {message}");
            }
        }
    }

    public static class EnumerableExtensions
    {
        /// <summary>
        /// Tells whether <paramref name="source"/> holds more than <paramref name="count"/> items, reading no further.
        /// </summary>
        public static bool HasMoreThan<T>(this IEnumerable<T> source, int count)
        {
            return source.Skip(count).Any();
        }
    }
}
