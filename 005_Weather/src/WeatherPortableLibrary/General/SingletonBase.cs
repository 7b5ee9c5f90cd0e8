using System;

namespace WeatherPortableLibrary.General
{
    /// <summary>
    /// One shared instance of T, made on first use through T's private parameterless constructor.
    /// Lazy makes the first use thread-safe.
    /// </summary>
    public abstract class SingletonBase<T> where T : class
    {
        static Lazy<T> instance = new Lazy<T>(() => (T)Activator.CreateInstance(typeof(T), nonPublic: true));

        public static T Instance => instance.Value;
    }
}
