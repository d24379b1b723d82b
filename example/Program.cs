/*
 * Prints the size of two embedded images and the byte length of an embedded sound, disposing each
 * resource right after its line is written.
 */
using System;
using usbConsole.Properties;

namespace usbConsole.Example
{
    internal static class Program
    {
        private static void Main()
        {
            using (var board = Resources.PCB)
                Console.WriteLine("PCB bitmap: {0}x{1}", board.Width, board.Height);
            using (var led = Resources.LEDg)
                Console.WriteLine("LEDg icon: {0}x{1}", led.Width, led.Height);
            using (var sound = Resources.ok)
                Console.WriteLine("ok sound: {0} bytes", sound.Length);
        }
    }
}
