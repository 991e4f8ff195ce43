using System;

/// <summary>
/// The corners of a rectangle that RoundedPathFactory rounds.
/// </summary>
[Flags]
internal enum CornerFlags
{
    LeftUp = 1,
    RightUp = 2,
    RightDown = 4,
    LeftDown = 8,
    All = LeftUp | RightUp | RightDown | LeftDown
}
