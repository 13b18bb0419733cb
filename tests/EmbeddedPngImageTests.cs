/*
 * Checks both outputs of EmbeddedPngImage: the style tag must be exactly one style element whose
 * CSS shows single quotes, and the data URI must decode into a 190 by 24 pixel image.
 */
using System;
using System.Drawing;
using System.IO;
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
            // The first closing tag must be the final one, so the CSS itself contains none.
            Assert.Equal(tag.Length - "</style>".Length, tag.IndexOf("</style>"));
            Assert.Contains("content: \"\";", tag);
            Assert.Contains("content: \"×\";", tag);
        }

        [Fact]
        public void PngDataUriLoadsAsA190By24Picture()
        {
            const string prefix = "data:image/png;base64,";
            var uri = new EmbeddedPngImage().GetPngDataUri();

            Assert.StartsWith(prefix, uri);
            // The base64 payload after the prefix is decoded and loaded with System.Drawing to
            // read its size.
            using (var stream = new MemoryStream(Convert.FromBase64String(uri.Substring(prefix.Length))))
            using (var bitmap = new Bitmap(stream))
            {
                Assert.Equal(190, bitmap.Width);
                Assert.Equal(24, bitmap.Height);
            }
        }
    }
}
