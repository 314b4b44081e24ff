/*
 * Carries the value of type T for a value-changed event, fixed at construction.
 */
using System;

namespace BeltaRix.MobileTenko.Events
{
    public class ValueChangedEventArgs<T> : EventArgs
    {
        public ValueChangedEventArgs(T value)
        {
            NewValue = value;
        }
        public T NewValue { get; }
    }
}
