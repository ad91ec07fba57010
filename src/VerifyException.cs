using System;

namespace DALVERA.Common.VerifyTools;

/// <summary>
/// Exception class for verify failures.
/// </summary>
public class VerifyException : Exception {
    /// <summary>
    /// Instantiates a new VerifyException.
    /// </summary>
    public VerifyException() {}

    /// <summary>
    /// Instantiates a new VerifyException.
    /// </summary>
    /// <param name="message">The exception message.</param>
    public VerifyException(string message) : base(message) {}
}
