using System;
using NationalInstruments.Vision;
using NationalInstruments.Vision.Acquisition.Imaq;

namespace AcquisitionExample
{
    /// <summary>
    /// Lists the frame-grabber interfaces, opens a session on the first, prints the size of its
    /// region of interest, snaps one image into a pixel array, prints a few of its pixels and
    /// closes the session.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            string[] interfaces = ImaqSession.EnumerateInterfaces();
            Console.WriteLine("Interfaces: " + string.Join(", ", interfaces));

            ImaqSession session = new ImaqSession(interfaces[0]);
            try
            {
                ImaqAttributeCollection attributes = session.Attributes;
                Console.WriteLine("ROI on " + session.InterfaceName + ": "
                    + attributes[ImaqStandardAttribute.RoiWidth].GetValue() + " x "
                    + attributes[ImaqStandardAttribute.RoiHeight].GetValue());

                byte[,] pixels = session.Snap((PixelValue2D)null).U8;
                Console.WriteLine("Snapped " + pixels.GetLength(1) + " x " + pixels.GetLength(0) + " pixels");
                for (int row = 0; row < 3; row++)
                {
                    Console.WriteLine("Row " + row + ": " + pixels[row, 0] + " " + pixels[row, 1] + " " + pixels[row, 2] + " " + pixels[row, 3]);
                }
            }
            finally
            {
                session.Close();
            }
        }
    }
}
