/*
 * Checks the RegexSplit string extension on a pattern: separators are dropped, and by default
 * empty and whitespace-only pieces are removed, while removeEmpty false keeps them.
 */
using Xunit;

namespace Mw3WaveReminder.Tests
{
    public class ExtensionMethodsTests
    {
        private const string Comma = @"\s*,\s*";

        [Fact]
        public void RegexSplitDropsSeparatorsTrimsAndHandlesBlankPieces()
        {
            Assert.Equal(new[] { "a", "b", "c" }, " a , b,,c ".RegexSplit(Comma));
            Assert.Equal(new[] { "", "a", "", "b", "" }, ",a,,b,".RegexSplit(Comma, removeEmpty: false));
            Assert.Equal(new[] { "a", "b" }, "a;b;".RegexSplit(";"));
            // With no separator in the input, the whole string comes back as one piece with its
            // spaces kept.
            Assert.Equal(new[] { " a b " }, " a b ".RegexSplit(Comma));
            Assert.Empty("  ".RegexSplit(Comma));
            Assert.Equal(new[] { "  " }, "  ".RegexSplit(Comma, removeEmpty: false));
        }
    }
}
