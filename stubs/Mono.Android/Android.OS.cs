// Stands in for Mono.Android's Android.OS types that 004 names: Handler (type of the
// payment-terminal classes' Handler properties) and ParcelFileDescriptor (a using static).
using System;
using Android.Runtime;

namespace Android.OS
{
    public class Handler : Java.Lang.Object
    {
        protected Handler(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    public class ParcelFileDescriptor : Java.Lang.Object
    {
        protected ParcelFileDescriptor(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
