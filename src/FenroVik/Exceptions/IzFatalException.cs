/*
 * Two exception types derive directly from Exception, each with a single string constructor, so
 * callers can catch settings failures separately from general runtime errors.
 */
namespace FenroVik.Exceptions {
    using System;
    using System.Runtime.CompilerServices;

    /// <summary>
    ///     Fatal exception signals gui properties runtime exception. Intend to be raised on most things in case the gui properties are badly formatted.
    /// </summary>
    public class IzFatalException : Exception {
        /// <summary>
        /// NoInlining keeps the JIT from inlining this constructor, so it stays a distinct method
        /// call.
        /// </summary>
        [MethodImplAttribute( MethodImplOptions.NoInlining )]
        public IzFatalException( String message ) : base( message ) { }
    }

    /// <summary>
    ///     Error exception signals runtime exception. Intend to be raised on runtime exceptions.
    /// </summary>
    public class IzErrorException : Exception {
        /// <summary>
        /// Catch blocks that match IzFatalException do not match this type, since neither derives
        /// from the other.
        /// </summary>
        [MethodImplAttribute( MethodImplOptions.NoInlining )]
        public IzErrorException( String message ) : base( message ) { }
    }
}
