using System;
using System.Text;

namespace EmbeddedImages.Example
{
    // Does the host application's part: builds a small question page around the library's
    // stylesheet and logo, and writes it to standard output.
    static class Program
    {
        static void Main()
        {
            var image = new EmbeddedPngImage();
            Console.OutputEncoding = new UTF8Encoding(false);
            Console.WriteLine("<!DOCTYPE html>");
            Console.WriteLine("<html><head><meta charset=\"utf-8\">" + image.GetInlineStyleTag() + "</head><body>");
            Console.WriteLine("<img src=\"" + image.GetPngDataUri() + "\">");
            Console.WriteLine("<p>Which planet is closest to the Sun?</p>");
            Console.WriteLine("<label class=\"single-container\">Mercury<input type=\"radio\" name=\"q1\"><span class=\"checkmark\"></span></label>");
            Console.WriteLine("<label class=\"single-container\">Venus<input type=\"radio\" name=\"q1\"><span class=\"checkmark\"></span></label>");
            Console.WriteLine("</body></html>");
        }
    }
}
