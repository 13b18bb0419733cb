using Xunit;

namespace EmbeddedImages.Tests
{
    public class EmbeddedPngImageTests
    {
        [Fact]
        public void InlineStyleTagIsOneStyleElementWithSingleQuotes()
        {
            var tag = new EmbeddedPngImage().GetInlineStyleTag();

            Assert.StartsWith("<style>", tag);
            Assert.EndsWith("</style>", tag);
            Assert.Equal(tag.Length - "</style>".Length, tag.IndexOf("</style>"));
            Assert.Contains("content: \"\";", tag);
            Assert.Contains("content: \"×\";", tag);
        }
    }
}
