// Stands in for Plugin.Multilingual (not served here): the app's culture is the UI culture of the
// process it runs in.
using System;
using System.Globalization;
using Plugin.Multilingual.Abstractions;

namespace Plugin.Multilingual.Abstractions
{
    public interface IMultilingual
    {
        /// <summary>Culture the app's texts are shown in.</summary>
        CultureInfo CurrentCultureInfo { get; }
    }
}

namespace Plugin.Multilingual
{
    public static class CrossMultilingual
    {
        private static readonly Lazy<IMultilingual> _current = new Lazy<IMultilingual>(() => new MultilingualImplementation());

        public static IMultilingual Current => _current.Value;

        private class MultilingualImplementation : IMultilingual
        {
            public CultureInfo CurrentCultureInfo => CultureInfo.CurrentUICulture;
        }
    }
}
