namespace DALVERA.Common.VerifyTools;

/// <summary>
/// Utility class to verify conditions with an exception of type VerifyException to be thrown on failure.
/// </summary>
public static class Verify {
    /// <summary>
    /// Throws an exception if the condition evaluates to false.
    /// </summary>
    /// <param name="condition">The condition to evaluate.</param>
    public static void IsTrue(bool condition) {
        if (!condition) {
            // The parameterless constructor leaves the message to the default text supplied by
            // Exception, so callers catching this see no detail about which condition failed.
            throw new VerifyException();
        }
    }

    /// <summary>
    /// Throws an exception if the condition evaluates to false.
    /// </summary>
    /// <param name="condition">The condition to evaluate.</param>
    /// <param name="message">The message to include in the exception.</param>
    public static void IsTrue(bool condition, string message) {
        if (!condition) {
            throw new VerifyException(message);
        }
    }

    /// <summary>
    /// Throws an exception if the condition evaluates to true.
    /// </summary>
    /// <param name="condition">The condition to evaluate.</param>
    public static void IsFalse(bool condition) {
        if (condition) {
            throw new VerifyException();
        }
    }

    /// <summary>
    /// Throws an exception if the condition evaluates to true.
    /// </summary>
    /// <param name="condition">The condition to evaluate.</param>
    /// <param name="message">The message to include in the exception.</param>
    public static void IsFalse(bool condition, string message) {
        if (condition) {
            throw new VerifyException(message);
        }
    }

    /// <summary>
    /// Always throws an exception.
    /// </summary>
    public static void Fail() {
        // Declared void rather than returning an exception, so the compiler cannot tell that code
        // after a call is unreachable; a method ending in Fail still needs its own return or
        // throw.
        throw new VerifyException();
    }

    /// <summary>
    /// Always throws an exception.
    /// </summary>
    /// <param name="message">The message to include in the exception.</param>
    public static void Fail(string message) {
        // The message is passed through unchanged; a null message falls back to the default
        // Exception text.
        throw new VerifyException(message);
    }

    /// <summary>
    /// Throws an exception if the given object reference is not null.
    /// </summary>
    /// <param name="objectReference">The object reference to check for null.</param>
    public static void IsNull(object? objectReference) {
        if (objectReference != null) {
            throw new VerifyException();
        }
    }

    /// <summary>
    /// Throws an exception if the given object reference is not null.
    /// </summary>
    /// <param name="objectReference">The object reference to check for null.</param>
    /// <param name="message">The message to include in the exception.</param>
    public static void IsNull(object? objectReference, string message) {
        if (objectReference != null) {
            throw new VerifyException(message);
        }
    }

    /// <summary>
    /// Throws an exception if the given object reference is null.
    /// </summary>
    /// <param name="objectReference">The object reference to check for null.</param>
    public static void IsNotNull(object? objectReference) {
        if (objectReference == null) {
            throw new VerifyException();
        }
    }

    /// <summary>
    /// Throws an exception if the given object reference is null.
    /// </summary>
    /// <param name="objectReference">The object reference to check for null.</param>
    /// <param name="message">The message to include in the exception.</param>
    public static void IsNotNull(object? objectReference, string message) {
        if (objectReference == null) {
            throw new VerifyException(message);
        }
    }
}
