// Stands in for the JVM's reference tables: the JNI handles (local and global references) that
// Mono.Android hands out for Java objects, and the map from each Java object to its managed peer.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace MonoAndroidStandIn
{
    /// <summary>
    /// A handle names one Java object until it is deleted. Java strings are .NET strings, Java
    /// arrays are .NET arrays, instances of the vendor's classes are <see cref="JavaInstance"/>,
    /// and the Android objects of this stand-in (bitmaps, typefaces, devices) are their own Java
    /// object.
    /// </summary>
    internal static class JniHandles
    {
        private static readonly object _lock = new object();
        private static readonly Dictionary<IntPtr, object> _referencias = new Dictionary<IntPtr, object>();
        private static readonly ConditionalWeakTable<object, Java.Lang.Object> _peers = new ConditionalWeakTable<object, Java.Lang.Object>();
        private static long _ultima;

        /// <summary>New reference to a Java object; null gives the null handle.</summary>
        public static IntPtr New(object javaObject)
        {
            if (javaObject == null)
            {
                return IntPtr.Zero;
            }
            lock (_lock)
            {
                IntPtr handle = new IntPtr(++_ultima);
                _referencias.Add(handle, javaObject);
                return handle;
            }
        }

        /// <summary>Second reference to the object that a handle names.</summary>
        public static IntPtr NewRef(IntPtr handle)
        {
            return New(Get(handle));
        }

        public static object Get(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
            {
                return null;
            }
            lock (_lock)
            {
                if (!_referencias.TryGetValue(handle, out object javaObject))
                {
                    throw new InvalidOperationException($"JNI reference 0x{handle.ToInt64():x} is not valid (deleted or never created).");
                }
                return javaObject;
            }
        }

        public static void Delete(IntPtr handle)
        {
            lock (_lock)
            {
                _referencias.Remove(handle);
            }
        }

        public static Java.Lang.Object PeerOf(object javaObject)
        {
            if (javaObject == null)
            {
                return null;
            }
            lock (_lock)
            {
                return _peers.TryGetValue(javaObject, out Java.Lang.Object peer) ? peer : null;
            }
        }

        public static void SetPeer(object javaObject, Java.Lang.Object peer)
        {
            lock (_lock)
            {
                _peers.Remove(javaObject);
                _peers.Add(javaObject, peer);
            }
        }

        public static void RemovePeer(object javaObject, Java.Lang.Object peer)
        {
            lock (_lock)
            {
                if (_peers.TryGetValue(javaObject, out Java.Lang.Object actual) && actual == peer)
                {
                    _peers.Remove(javaObject);
                }
            }
        }
    }
}
