// A plain stand-in for the host's SCA namespace: its user exception, result, service, value and
// sequence types, only as far as the plug-in uses them.
using System;
using System.Collections.Generic;

namespace SCA
{
    /// <summary>
    /// An exception that a plug-in throws to the host user: it keeps the type name that the
    /// plug-in sets and the text that it assigns, so the host can report both.
    /// </summary>
    public class SCAUserException : Exception
    {
        protected string m_text;

        private string m_type;

        protected void setType(string type)
        {
            m_type = type;
        }

        public string getType()
        {
            return m_type;
        }

        public override string Message
        {
            get { return m_text; }
        }
    }

    public class SCAResult
    {
    }

    public interface SCAIService
    {
    }

    public class SCAAny
    {
    }

    public class SCAUUID
    {
    }

    public class SCADouble3DPoint
    {
    }

    public class SCADoubleMatrix33
    {
    }

    public interface SCAITrashBin
    {
    }

    public class SCAAnySequence : List<SCAAny>
    {
    }

    public class SCAUStringSequence : List<string>
    {
    }

    public class SCAStringSequence : List<string>
    {
    }

    public class SCAUInt32Sequence : List<uint>
    {
    }
}
