using System;

namespace emo.Shared
{
    /// <summary>
    /// The value a persisted configuration property takes when nothing is stored for it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public sealed class DefaultPersistableAttribute : Attribute
    {
        public DefaultPersistableAttribute(object defaultValue)
        {
            DefaultValue = defaultValue;
        }

        public object DefaultValue { get; private set; }
    }
}
