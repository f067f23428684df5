/*
 * Entry point: marks the main thread single-threaded apartment and constructs a Landing.
 */
using System;

namespace PPDClientApp
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            new Landing();
        }
    }
}
