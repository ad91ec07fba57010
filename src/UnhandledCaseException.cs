using System;

namespace DALVERA.Common.VerifyTools;

/// <summary>
/// Exception for indicating an unhandled case in a switch statement.
/// </summary>
public class UnhandledCaseException : VerifyException {
    /// <summary>
    /// Instantiates a new UnhandledCaseException.
    /// </summary>
    public UnhandledCaseException() : base("Unhandled case in switch statement") {}

    /// <summary>
    /// Instantiates a new UnhandledCaseException.
    /// </summary>
    /// <param name="caseValue">The value of the unhandled case.</param>
    public UnhandledCaseException(object? caseValue) : base("Unhandled case in switch statement: " + caseValue) {}
}
