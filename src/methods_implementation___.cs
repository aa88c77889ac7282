/*
 * Declares an empty class tagged with an empty marker attribute; neither holds members or
 * behaviour.
 */
using System;
using System.Numerics;
using static PABCSystem.PABCExtensions;
using static PABCSystem.PABCSystem;

namespace methods_implementation______
{
    [ImplementationMarker]
    public class methods_implementation______
    {
    }
    public class ImplementationMarkerAttribute : System.Attribute
    {
    }
}
