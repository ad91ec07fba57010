/*
 * Runs a fixed sequence of Verify checks through Run, which prints "passed" or the caught
 * VerifyException message for each check. The last check hands Describe a color its switch doesn't
 * cover, so Describe throws UnhandledCaseException.
 */
using System;
using DALVERA.Common.VerifyTools;

Run("IsTrue(1 + 1 == 2)", () => Verify.IsTrue(1 + 1 == 2, "arithmetic is broken"));
Run("IsFalse(\"abc\".Length == 3)", () => Verify.IsFalse("abc".Length == 3, "the string has three characters"));
Run("Fail(\"stopped on purpose\")", () => Verify.Fail("stopped on purpose"));
object? missing = null;
Run("IsNull(missing)", () => Verify.IsNull(missing, "missing is set"));
Run("IsNotNull(missing)", () => Verify.IsNotNull(missing, "missing is null"));
Run("Describe(Color.Blue)", () => Describe(Color.Blue));

// Catches only VerifyException, so any other exception escapes and ends the program.
static void Run(string name, Action check) {
    try {
        check();
        Console.WriteLine(name + ": passed");
    } catch (VerifyException e) {
        Console.WriteLine(name + ": VerifyException: " + e.Message);
    }
}

static string Describe(Color color) {
    switch (color) {
        case Color.Red:
            return "red";
        default:
            // Color.Blue from the last check lands here.
            throw new UnhandledCaseException(color);
    }
}

enum Color { Red, Blue }
