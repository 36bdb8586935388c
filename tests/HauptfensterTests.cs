/*
 * Calls Hauptfenster's private IsNotPosFloat through reflection on an instance made without
 * running its constructor or field initializers. It checks that empty, non-numeric, negative and
 * zero text are refused while a positive number passes.
 */
using System.Reflection;
using System.Runtime.Serialization;
using Xunit;

namespace JPG_TO_Canvas.Tests
{
    public class HauptfensterTests
    {
        // The check behind every size field: true marks the field red and keeps the focus there.
        private static bool IsNotPosFloat(string text)
        {
            object fenster = FormatterServices.GetUninitializedObject(typeof(Hauptfenster));
            MethodInfo pruefung = typeof(Hauptfenster).GetMethod("IsNotPosFloat", BindingFlags.NonPublic | BindingFlags.Instance);
            return (bool)pruefung.Invoke(fenster, new object[] { text });
        }

        [Fact]
        public void SizeFieldsRefuseTextThatIsNoPositiveNumber()
        {
            Assert.True(IsNotPosFloat(""));
            Assert.True(IsNotPosFloat("abc"));
            Assert.True(IsNotPosFloat("-1"));
            // Zero is refused like negatives, since sizes must be strictly positive.
            Assert.True(IsNotPosFloat("0"));
            Assert.False(IsNotPosFloat("30"));
        }
    }
}
