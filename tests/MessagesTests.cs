/*
 * Checks gfEnhancedMessage in both overloads: the number becomes a three-digit code such as E013
 * ahead of the message text, and when the first flag is true a contact suffix follows, with
 * <EMAIL>, <PHONE> and <SUBSCRIPTIONSTATUS> replaced. The tests expect Environment.NewLine before
 * the suffix when the second flag is true and plain \n when it is false.
 */
using System;
using Xunit;

namespace MARS.Tests
{
    public class MessagesTests
    {
        private gfMarsErrorsWarningsInfoMsgsLib.gfMarsErrorsWarningsInfoMsgsLib lib = new gfMarsErrorsWarningsInfoMsgsLib.gfMarsErrorsWarningsInfoMsgsLib();

        [Fact]
        public void EnhancedMessageForFormAddsContactSuffixAndReplacesPlaceholders()
        {
            // The arguments run as number, email, phone, subscription number, suffix flag, newline
            // flag and user id; u1 ends up in the message text.
            string msg = lib.gfEnhancedMessage(13, "help@example.test", "555-0100", "MN123", true, true, "u1");
            Assert.StartsWith("E013 - Access rights for user id u1 on this device", msg);
            Assert.Contains("assistance." + Environment.NewLine + Environment.NewLine + "If this problem persist", msg);
            Assert.Contains("subscription number MN123", msg);
            Assert.Contains("help@example.test", msg);
            Assert.Contains("555-0100", msg);
            Assert.DoesNotContain("<EMAIL>", msg);
            Assert.DoesNotContain("<PHONE>", msg);
        }

        [Fact]
        public void EnhancedMessageForMessageBoxUsesPlainNewlinesAndSubscriptionStatus()
        {
            string msg = lib.gfEnhancedMessage(6, "help@example.test", "555-0100", "MN123", "Closed", true, false, "u1");
            Assert.StartsWith("E006 - Your subscription access is 'Closed.'", msg);
            Assert.Contains("subscription.\n\nIf this problem persist", msg);
            Assert.DoesNotContain("<SUBSCRIPTIONSTATUS>", msg);
            Assert.Contains("help@example.test", msg);
        }

        [Fact]
        public void EnhancedMessageWithoutSuffixIsTheMessageAlone()
        {
            Assert.Equal("E000 - No messages", lib.gfEnhancedMessage(0, "e", "p", "k", false, true, "u"));
            Assert.Equal("E000 - No messages", lib.gfEnhancedMessage(0, "e", "p", "k", "s", false, false, "u"));
        }
    }
}
