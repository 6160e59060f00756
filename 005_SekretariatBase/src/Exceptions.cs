/*
 * Two plain exception types. Their object constructors use the argument's ToString as the message,
 * so a null argument throws there.
 */
using System;

namespace Sekretariat.Base
{
    public class InfoException : Exception
    {
        public InfoException()
            : base()
        {

        }
        public InfoException(object text)
            : base(text.ToString())
        {

        }
    }

    public class ErrorException : Exception
    {
        public ErrorException()
            : base()
        {

        }
        public ErrorException(object text)
            : base(text.ToString())
        {

        }
    }
}
