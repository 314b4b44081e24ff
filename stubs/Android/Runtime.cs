// Stand-in for Android.Runtime: the binding attributes and enums the app's code names.
using System;

namespace Android.Runtime
{
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        TransferGlobalRef = 2
    }

    /// <summary>Marks an int parameter that stands for a generated enum.</summary>
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute
    {
    }

    public static class ResourceIdManager
    {
        /// <summary>Resource ids are the constants of the app's Resource class: nothing to update.</summary>
        public static void UpdateIdValues()
        {
        }
    }
}
