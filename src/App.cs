using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin
{
    public static class App
    {
        /// <summary>The open forms that show translated texts.</summary>
        public static List<Form> TranslateForms { get; } = new List<Form>();

        /// <summary>Writes one line holding the category and the message to standard error.</summary>
        public static void Debug(string message, string category)
        {
            Console.Error.WriteLine($"[{category}] {message}");
        }
    }
}
