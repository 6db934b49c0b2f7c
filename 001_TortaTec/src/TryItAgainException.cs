/*
 * Exception type with no members of its own, so a catch can single it out by type alone.
 */
using System;

namespace TortaTec
{
    public class TryItAgainException : Exception
    {
    }
}
