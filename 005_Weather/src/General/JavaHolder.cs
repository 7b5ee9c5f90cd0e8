/*
 * Wraps an arbitrary .NET object inside a Java.Lang.Object, readable through Instance.
 */
using System;
using Java.Lang;

namespace Weather.General
{
    public class JavaHolder : Java.Lang.Object
    {
        public readonly object Instance;

        public JavaHolder(object instance)
        {
            Instance = instance;
        }
    }

}
