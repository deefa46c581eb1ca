// Stands in for java.lang.Throwable and the exceptions the code catches or throws (Xamarin.Android's Java.Lang.*, Java.IO.*, Java.Security.*).

using System;

namespace Java.Lang
{
    /// <summary>
    /// A Java exception: a .NET exception that can also print its stack trace like Java does.
    /// </summary>
    public class Throwable : System.Exception
    {
        public Throwable()
        {
        }

        public Throwable(string message)
            : base(message)
        {
        }

        public Throwable(string message, System.Exception cause)
            : base(message, cause)
        {
        }

        /// <summary>
        /// Writes the exception and its stack trace to standard error, as Java does.
        /// </summary>
        public void PrintStackTrace()
        {
            Console.Error.WriteLine(ToString());
        }
    }

    public class Exception : Throwable
    {
        public Exception()
        {
        }

        public Exception(string message)
            : base(message)
        {
        }

        public Exception(string message, System.Exception cause)
            : base(message, cause)
        {
        }
    }

    public class RuntimeException : Exception
    {
        public RuntimeException(string message)
            : base(message)
        {
        }

        public RuntimeException(System.Exception cause)
            : base(cause == null ? null : cause.Message, cause)
        {
        }
    }

    public class IllegalArgumentException : RuntimeException
    {
        public IllegalArgumentException(string message)
            : base(message)
        {
        }

        public IllegalArgumentException(System.Exception cause)
            : base(cause)
        {
        }
    }

    /// <summary>
    /// A native library asked for is not there.
    /// </summary>
    public class UnsatisfiedLinkError : Throwable
    {
        public UnsatisfiedLinkError(string message)
            : base(message)
        {
        }
    }
}

namespace Java.IO
{
    public class IOException : Java.Lang.Exception
    {
        public IOException(string message)
            : base(message)
        {
        }

        public IOException(string message, System.Exception cause)
            : base(message, cause)
        {
        }
    }

    public class FileNotFoundException : IOException
    {
        public FileNotFoundException(string message)
            : base(message)
        {
        }
    }
}
