/*
 * Digital I/O value types: DigitalImpulse is a mutable level/duration pair, and DigitalPort is an
 * immutable index/value pair compared by value.
 */
using System;

namespace Gardalor.IpDevices.IO
{
    public class DigitalImpulse
    {
        public int Level;
        public int Duration;
    }
    public class DigitalPort
    {
        public readonly int Value;
        public readonly int Index;

        public DigitalPort(int index, int value)
        {
            Value = value;
            Index = index;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            // The as cast also accepts subclasses, which are compared by Index and Value only.
            var p = obj as DigitalPort;
            if (p == null)
                return false;
            return (Index == p.Index && Value == p.Value);
        }

        public override int GetHashCode()
        {
            // For example, Index 2 and Value 1 give 512 ^ 1 = 513; equal ports always produce
            // equal hashes.
            return (Index << 8) ^ Value;
        }
    }
}
