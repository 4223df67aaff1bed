using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin
{
    public static class App
    {
        /// <summary>
        /// The open forms whose texts follow the current language.
        /// </summary>
        public static List<Form> TranslateForms { get; } = new List<Form>();

        /// <summary>
        /// Writes one line with the title and the message to standard error.
        /// </summary>
        public static void Debug(string message, string title)
        {
            Console.Error.WriteLine($"{title}: {message}");
        }
    }
}
