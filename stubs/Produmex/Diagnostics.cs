// Stand-in for the outside Produmex.Foundation.Diagnostics library: the logger that the parts ask for.
using System;

namespace Produmex.Foundation.Diagnostics
{
    /// <summary>
    /// A named logger. The parts only keep one per class.
    /// </summary>
    public interface ILog
    {
    }

    public static class LogProvider
    {
        public static ILog GetLogger(Type type)
        {
            return new NamedLog(type.FullName);
        }

        private sealed class NamedLog : ILog
        {
            private readonly string m_name;

            public NamedLog(string name)
            {
                m_name = name;
            }

            public override string ToString()
            {
                return m_name;
            }
        }
    }
}
