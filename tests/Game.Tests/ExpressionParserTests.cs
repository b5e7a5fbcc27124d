/*
 * Tests ExpressionParser's evaluation of infix expressions over named values: precedence,
 * parentheses, power, decimals read without regard to culture, and the two-argument max and min
 * functions.
 */
using System.Globalization;
using Common;
using Xunit;

namespace Game.Tests
{
    public class ExpressionParserTests
    {
        [Fact]
        public void PrecedenceParenthesesAndValuesAreApplied()
        {
            ExpressionParser parser = new ExpressionParser();
            parser.AddValue("atk", 4f);
            parser.AddValue("lv", 3f);
            // 2+4*3 = 14 because * goes before +; with parentheses, (2+4)*3 = 18.
            Assert.Equal(14f, parser.GetResult("2+atk*lv"));
            Assert.Equal(18f, parser.GetResult("(2+atk)*lv"));
            // ^ is a power and binds tighter than +: 1+2^4 = 1+16 = 17.
            Assert.Equal(17f, parser.GetResult("1+2^atk"));
            Assert.Equal(42f, parser.GetResult("2*3+12*3"));
            Assert.Equal(4f, parser.GetResult("(atk)"));
            CultureInfo culture = CultureInfo.CurrentCulture;
            // de-DE writes decimals with a comma, yet 1.5*2+0.5 still reads as 3.5, so numbers are
            // parsed without the current culture; the finally restores the culture for other
            // tests.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Assert.Equal(3.5f, parser.GetResult("1.5*2+0.5"));
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void FunctionsTakeTheirArguments()
        {
            ExpressionParser parser = new ExpressionParser();
            parser.AddValue("a", 7f);
            Assert.Equal(7f, parser.GetResult("max(2,a)"));
            Assert.Equal(2f, parser.GetResult("min(2,a)"));
            // An argument may itself be an expression: max(2,7+2) = 9.
            Assert.Equal(9f, parser.GetResult("max(2,a+2)"));
        }
    }
}
