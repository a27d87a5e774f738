/*
 * Exposes an untyped vector's backing array, element type, starting offset and stride.
 */
using System;

namespace PRIROLOR.Platform.Data
{
    public interface IVectorSupport : IVector
    {
        Type ElementType { get; }
        Array Array { get; }
        int ArrayOffset { get; }
        int Stride { get; }
    }
}
