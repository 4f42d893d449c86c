/*
 * Declares GDI32 calls for drawing lines and ellipses with raster-operation modes such as XOR. It
 * also packs RGB values into the integer colour format those calls take.
 */
using System;
using System.Runtime.InteropServices;

namespace DiplomovaPrace
{
    //API Volání pro XOR Drawing
	public class ApiGdi
	{
        // Define some constants
        public const int R2_NOTXORPEN = 10; // DPxnor
        /// <summary>
        /// With this mode, drawing the same shape twice restores the pixels underneath.
        /// </summary>
        public const int R2_XORPEN = 7; // DPx
        public const int PS_SOLID = 0;
        public const int PS_DASH = 1;

         
        // Define some Win32 APIs
		[DllImport("GDI32.dll")]
        internal static extern IntPtr CreatePen(int fnPenStyle, int nWidth, int crColor);
		
        [DllImport("GDI32.dll")]
        internal static extern IntPtr CreateSolidBrush(int crColor);
			
		[DllImport("GDI32.dll")]
        internal static extern bool DeleteObject(IntPtr hObject);
			
		[DllImport("GDI32.dll")]
        internal static extern bool Ellipse(IntPtr hdc,int nLeftRect,int nTopRect,int nRightRect,int nBottomRect);
		
		[DllImport("GDI32.dll")]
        internal static extern IntPtr SelectObject(IntPtr hdc, IntPtr hgdiobj);
			
		/// <summary>
		/// Returns the previous mode, which can be passed back to restore it.
		/// </summary>
		[DllImport("GDI32.dll")]
        internal static extern int SetROP2(IntPtr hdc,int nDrawMode);

        [DllImport("GDI32.dll")]
        internal static extern bool MoveToEx(IntPtr hdc, Int32 X, Int32 Y, IntPtr lpPoint);

        [DllImport("GDI32.dll")]
        internal static extern bool LineTo(IntPtr hdc, Int32 nXEnd, Int32 nYEnd);

        public static int RGB(byte r,byte g,byte b)
		{
			// Red goes in the low byte, so RGB(0,0,255) gives 0xFF0000 and RGB(255,0,0) gives 255.
			return Convert.ToInt32(r | g<<8 | b<<0x10);
		}

	
	}
}
