// Stand-in for the Control Freak 2 input asset: the host sets what GetAxis answers.
using System;

namespace ControlFreak2;

public static class CF2Input
{
    public static Func<string, float> GetAxis = axis => 0;
}
