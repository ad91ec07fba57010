/*
 * xUnit facts check that each Verify method returns quietly when its condition holds and throws
 * VerifyException otherwise, with or without a message. A given message becomes the exception's
 * Message. UnhandledCaseException counts as a VerifyException, and its message names the unhandled
 * value when one is given.
 */
using Xunit;

namespace DALVERA.Common.VerifyTools.Tests;

public class VerifyTests {
    [Fact]
    public void ConditionChecksPassWhenAsRequiredAndThrowOtherwise() {
        // These calls have no assertion: the fact passes only if none of them throws.
        Verify.IsTrue(true);
        Verify.IsTrue(true, "unused");
        Verify.IsFalse(false);
        Verify.IsFalse(false, "unused");

        Assert.Equal("not true", Assert.Throws<VerifyException>(() => Verify.IsTrue(false, "not true")).Message);
        Assert.Equal("not false", Assert.Throws<VerifyException>(() => Verify.IsFalse(true, "not false")).Message);
        Assert.Throws<VerifyException>(() => Verify.IsTrue(false));
        Assert.Throws<VerifyException>(() => Verify.IsFalse(true));
    }

    [Fact]
    public void FailAlwaysThrowsWithTheGivenMessage() {
        Assert.Throws<VerifyException>(() => Verify.Fail());
        Assert.Equal("failed", Assert.Throws<VerifyException>(() => Verify.Fail("failed")).Message);
    }

    [Fact]
    public void ReferenceChecksPassOnTheRequiredReferenceAndThrowOtherwise() {
        object? maybe = null;
        Verify.IsNull(maybe);
        Verify.IsNull(maybe, "unused");
        Verify.IsNotNull(new object());
        Verify.IsNotNull(new object(), "unused");

        Assert.Equal("not null", Assert.Throws<VerifyException>(() => Verify.IsNull(new object(), "not null")).Message);
        Assert.Equal("null", Assert.Throws<VerifyException>(() => Verify.IsNotNull(maybe, "null")).Message);
        Assert.Throws<VerifyException>(() => Verify.IsNull(new object()));
        Assert.Throws<VerifyException>(() => Verify.IsNotNull(maybe));
    }

    [Fact]
    public void UnhandledCaseFromASwitchIsAVerifyExceptionNamingTheValue() {
        // ThrowsAny accepts derived types, while Throws would require the exact VerifyException
        // type, so this line and IsType together show that UnhandledCaseException derives from
        // VerifyException.
        var withValue = Assert.ThrowsAny<VerifyException>(() => Describe(7));
        Assert.IsType<UnhandledCaseException>(withValue);
        // 7 matches no case, so default throws with the value 7, which is appended after a colon.
        Assert.Equal("Unhandled case in switch statement: 7", withValue.Message);
        // With no value given, the message has no colon suffix.
        Assert.Equal("Unhandled case in switch statement", new UnhandledCaseException().Message);
    }

    private static string Describe(int value) {
        switch (value) {
            case 1:
                return "one";
            default:
                throw new UnhandledCaseException(value);
        }
    }
}
