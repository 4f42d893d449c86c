/*
 * Delegate type combining two IComparable values into one IComparable result.
 */
using System;

namespace DiplomovaPrace.QuadStromStruktura
{
    public delegate IComparable RozdelComparable(IComparable comparable,IComparable comparable2);
}
