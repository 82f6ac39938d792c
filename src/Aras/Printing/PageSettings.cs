using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using Aras.Client.Controls;

namespace Aras.Printing
{
    /// <summary>
    /// The PageSettings class gets information about the specific PageSettings.
    /// </summary>
    public class PageSettings : System.Drawing.Printing.PageSettings
    {
        private const int DM_OUT_BUFFER = 2;
        private const int DM_IN_PROMPT = 4;
        private const int DM_IN_BUFFER = 8;
        private const Int16 DMPAPER_USER = 256;

        /// <summary>
        /// Initializes a new instance of the <see cref="PageSettings"/> class.
        /// </summary>
        public PageSettings()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PageSettings"/> class.
        /// </summary>
        /// <param name="printerSettings">The printer settings.</param>
        public PageSettings(PrinterSettings printerSettings)
            : base(printerSettings) 
        {
            System.Drawing.Printing.PaperSize paperSize = this.PaperSize;

            //check if by calling the base constructor with the printerSettings the PaperSize is not initialized correctly (PaperKind=0, Height=0, Width=0),
            //we need to read the size ourself
            if ((int)paperSize.Kind == 0 && paperSize.Width == 0 && paperSize.Height == 0)
            {
                //get the paper size by reading it from the original Devmode data
                HandleRef hDevmode = new HandleRef(null, this.PrinterSettings.GetHdevmode());
                IntPtr pDevmode = NativeMethods.GlobalLock(hDevmode);
                NativeStructures.DEVMODE devmode = PageSettings.GetDEVMODE(pDevmode);

                if (devmode.dmPaperSize == DMPAPER_USER)
                {
                      //we should use the paper size data if we are using custom paper size 
                      // (the best way probably will be if we use this paper size data always)
                    this.PaperSize = new System.Drawing.Printing.PaperSize(paperSize.PaperName, (int)PrinterUnitConvert.Convert(devmode.dmPaperWidth, PrinterUnit.TenthsOfAMillimeter, PrinterUnit.Display), (int)PrinterUnitConvert.Convert(devmode.dmPaperLength, PrinterUnit.TenthsOfAMillimeter, PrinterUnit.Display));
                }
                NativeMethods.GlobalUnlock(hDevmode);
                NativeMethods.GlobalFree(hDevmode);
            }
        }

        /// <summary>
        /// Gets the hard margin of the paper in the horizontal direction.
        /// </summary>
        /// <value>The horizontal hard margin of the paper.</value>
        public float HardMarginX
        {
            get
            {
                IntPtr hDC = this.GetHdc();
                float result = 0;

                try
                {
                    HandleRef deviceContext = new HandleRef(null, hDC);
                    float dpi = PageSettings.getXDpi(deviceContext);
                       // The number of device units from the left edge of the device surface to the upper-left
                       // corner of the printable area.
                    result = NativeMethods.GetDeviceCaps(deviceContext, NativeStructures.GetDeviceCapsEnum.PHYSICALOFFSETX) * 100 / dpi;
                }
                finally
                {
                    NativeMethods.DeleteDC(new HandleRef(null, hDC));
                }

                return result;
            }
        }

        /// <summary>
        /// Gets the hard margin of the paper in the vertical direction.
        /// </summary>
        /// <value>The vertical hard margin of the paper.</value>
        public float HardMarginY
        {
            get
            {
                float result = 0;
                IntPtr hDC = this.GetHdc();

                try
                {
                    HandleRef deviceContext = new HandleRef(null, hDC);
                    float dpi = PageSettings.getYDpi(deviceContext);
                       // The number of device units from the top edge of the device surface to the upper-left
                       // corner of the printable area.
                    result = NativeMethods.GetDeviceCaps(deviceContext, NativeStructures.GetDeviceCapsEnum.PHYSICALOFFSETY) * 100 / dpi;
                }
                finally
                {
                    NativeMethods.DeleteDC(new HandleRef(null, hDC));
                }

                return result;
            }
        }

        /// <summary>
        /// Gets the physical height of the paper.
        /// </summary>
        /// <value>The physical height of the paper.</value>
        public float PhysicalHeightI
        {
            get
            {
                float result;
                IntPtr hDC = this.GetHdc();

                try
                {
                    HandleRef deviceContext = new HandleRef(null, hDC);
                    int dpi = PageSettings.getYDpi(deviceContext);
                    result = NativeMethods.GetDeviceCaps(deviceContext, NativeStructures.GetDeviceCapsEnum.PHYSICALHEIGHT) * 100f / dpi;
                }
                finally
                {
                    NativeMethods.DeleteDC(new HandleRef(null, hDC));
                }

                return result;
            }
        }

        /// <summary>
        /// Gets the physical width of the paper.
        /// </summary>
        /// <value>The physical width of the paper.</value>
        public float PhysicalWidthI
        {
            get
            {
                float result;
                IntPtr hDC = this.GetHdc();

                try
                {
                    HandleRef deviceContext = new HandleRef(null, hDC);
                    int dpi = PageSettings.getXDpi(deviceContext);
                    result = NativeMethods.GetDeviceCaps(deviceContext, NativeStructures.GetDeviceCapsEnum.PHYSICALWIDTH) * 100f / dpi;
                }
                finally
                {
                    NativeMethods.DeleteDC(new HandleRef(null, hDC));
                }

                return result;
            }
        }

        /// <summary>
        /// Gets the printable area of the paper.
        /// </summary>
        /// <value>The printable area of the paper.</value>
        public RectangleF PrintableAreaI
        {
            get
            {
                RectangleF result = new RectangleF();
                IntPtr hDC = this.GetHdc();

                try
                {
                    HandleRef deviceContext = new HandleRef(null, hDC);
                    float xDpi = PageSettings.getXDpi(deviceContext);
                    float yDpi = PageSettings.getYDpi(deviceContext);
                    result.X = NativeMethods.GetDeviceCaps(deviceContext, NativeStructures.GetDeviceCapsEnum.PHYSICALOFFSETX) * 100 / xDpi;
                    result.Y = NativeMethods.GetDeviceCaps(deviceContext, NativeStructures.GetDeviceCapsEnum.PHYSICALOFFSETY) * 100 / yDpi;
                    result.Width = NativeMethods.GetDeviceCaps(deviceContext, NativeStructures.GetDeviceCapsEnum.HORZRES) * 100 / xDpi;
                    result.Height = NativeMethods.GetDeviceCaps(deviceContext, NativeStructures.GetDeviceCapsEnum.VERTRES) * 100 / yDpi;
                }
                finally
                {
                    NativeMethods.DeleteDC(new HandleRef(null, hDC));
                }

                return result;
            }
        }

        /// <summary>
        /// Gets the content area of the paper (ContentArea = PrintableArea ∩ Margins).
        /// </summary>
        /// <value>The content area of the paper.</value>
        public RectangleF ContentAreaI
        {
            get
            {
                RectangleF rect = this.PrintableAreaI;
                Margins margins = this.Margins;

                float delta = margins.Left - rect.X;
                if (delta > 0)
                {
                    rect.X += delta;
                    rect.Width -= delta;
                }

                delta = margins.Top - rect.Y;
                if (delta > 0)
                {
                    rect.Y += delta;
                    rect.Height -= delta;
                }

                delta = margins.Right - (this.PhysicalWidthI - rect.Right);
                if (delta > 0)
                {
                    rect.Width -= delta;
                }

                delta = margins.Bottom - (this.PhysicalHeightI - rect.Bottom);
                if (delta > 0)
                {
                    rect.Height -= delta;
                }

                return rect;
            }
        }

        /// <summary>
        /// Displays the document properties dialog box that is associated with the print document.
        /// </summary>
        /// <param name="handle">The associated window handle(Can be null).</param>
        /// <returns>
        /// True if the printing information is changed, false otherwise.
        /// </returns>
        public bool ShowDocumentPropertiesDialog(IntPtr handle)
        {
            IntPtr newHdevmode = GetEmptyHdevmode();
            HandleRef hDevMode = new HandleRef(null, newHdevmode);
            HandleRef hDevModeHandle = new HandleRef(null, GetHdevmode());
            IntPtr lockHDevmode = NativeMethods.GlobalLock(hDevMode);
            IntPtr lockHDevModeHandle = NativeMethods.GlobalLock(hDevModeHandle);
            try
            {
                int retCode = NativeMethods.DocumentProperties(
                    new HandleRef(null, handle),
                    new HandleRef(null, IntPtr.Zero),
                    PrinterSettings.PrinterName,
                    lockHDevmode,
                    new HandleRef(null, lockHDevModeHandle),
                    DM_IN_BUFFER | DM_OUT_BUFFER | DM_IN_PROMPT);

                if (retCode < 0)
                {
                    throw new Win32Exception("DocumentProperties call failed");
                }

                if (!IsDevmodeInitialized(newHdevmode))
                {
                    return false;
                }
                SetHdevmodeCorrect(newHdevmode);
            }
            finally
            {
                NativeMethods.GlobalUnlock(hDevMode);
                NativeMethods.GlobalUnlock(hDevModeHandle);
                NativeMethods.GlobalFree(hDevMode);
                NativeMethods.GlobalFree(hDevModeHandle);
            }
            return true;
        }

        [SecurityPermission(SecurityAction.Demand, UnmanagedCode = true)]
        private static NativeStructures.DEVMODE GetDEVMODE(IntPtr devmodePtr)
        {
            return (NativeStructures.DEVMODE)Marshal.PtrToStructure(devmodePtr, typeof(NativeStructures.DEVMODE));
        }

        [SecurityPermission(SecurityAction.Demand, UnmanagedCode = true)]
        private IntPtr GetHdevmode()
        {
            IntPtr hdevmode = this.PrinterSettings.GetHdevmode();
            HandleRef devmodeHandle = new HandleRef(null, hdevmode);
            IntPtr pDevmode = NativeMethods.GlobalLock(devmodeHandle);
            NativeStructures.DEVMODE mode = PageSettings.GetDEVMODE(pDevmode);

            if (mode.dmPaperSize == DMPAPER_USER)
            {
                System.Drawing.Printing.PaperSize paperSize = this.PaperSize;
                mode.dmPaperWidth = (short)PrinterUnitConvert.Convert(paperSize.Width, PrinterUnit.Display, PrinterUnit.TenthsOfAMillimeter);
                mode.dmPaperLength = (short)PrinterUnitConvert.Convert(paperSize.Height, PrinterUnit.Display, PrinterUnit.TenthsOfAMillimeter);
                Marshal.StructureToPtr(mode, pDevmode, false);
            }
            NativeMethods.GlobalUnlock(devmodeHandle);
            return hdevmode;
        }

        [SecurityPermission(SecurityAction.Demand, UnmanagedCode = true)]
        private IntPtr GetEmptyHdevmode()
        {
            IntPtr hdevmode = this.PrinterSettings.GetHdevmode();
            HandleRef devmodeHandle = new HandleRef(null, hdevmode);
            IntPtr pDevmode = NativeMethods.GlobalLock(devmodeHandle);
            NativeStructures.DEVMODE mode = PageSettings.GetDEVMODE(pDevmode);
            mode.dmFields = NativeStructures.DEVMODE_FIELDS.DM_NONE;
            Marshal.StructureToPtr(mode, pDevmode, false);
            NativeMethods.GlobalUnlock(devmodeHandle);
            return hdevmode;
        }

        private static bool IsDevmodeInitialized(IntPtr hdevmode)
        {
            HandleRef devmodeHandle = new HandleRef(null, hdevmode);
            IntPtr pDevmode = NativeMethods.GlobalLock(devmodeHandle);
            NativeStructures.DEVMODE mode = PageSettings.GetDEVMODE(pDevmode);
            bool result = mode.dmFields != NativeStructures.DEVMODE_FIELDS.DM_NONE;
            NativeMethods.GlobalUnlock(devmodeHandle);
            return result;
        }

        private void SetHdevmodeCorrect(IntPtr hdevmode)
        {
            this.SetHdevmode(hdevmode);

            HandleRef devmodeHandle = new HandleRef(null, hdevmode);
            IntPtr pDevmode = NativeMethods.GlobalLock(devmodeHandle);
            NativeStructures.DEVMODE devmode = PageSettings.GetDEVMODE(pDevmode);

            //check if we are using custom paper size
            if (devmode.dmPaperSize == DMPAPER_USER)
            {
                //in PrinterSettings we are able to create PaperSize with zero Height and Width, so we need to update current PaperSize in such case after reading devmode data
                if (this.PaperSize.Height == 0 || this.PaperSize.Width == 0)
                {
                    System.Drawing.Printing.PaperSize paperSize = new System.Drawing.Printing.PaperSize(this.PaperSize.PaperName, (int)PrinterUnitConvert.Convert(devmode.dmPaperWidth, PrinterUnit.TenthsOfAMillimeter, PrinterUnit.Display), (int)PrinterUnitConvert.Convert(devmode.dmPaperLength, PrinterUnit.TenthsOfAMillimeter, PrinterUnit.Display));
                    this.PaperSize = paperSize;
                }
            }
            NativeMethods.GlobalUnlock(devmodeHandle);
        }

        private static int getXDpi(HandleRef hDC)
        {
            return NativeMethods.GetDeviceCaps(hDC, NativeStructures.GetDeviceCapsEnum.LOGPIXELSX);
        }

        private static int getYDpi(HandleRef hDC)
        {
            return NativeMethods.GetDeviceCaps(hDC, NativeStructures.GetDeviceCapsEnum.LOGPIXELSY);
        }

        /// <summary>
        /// Reads data from Devnames structure.
        /// </summary>
        /// <param name="pDevnames">The original devnames structure.</param>
        /// <param name="slot">The slot to read from.(0 - Driver name, 1 - Device name, 2 - Port name).</param>
        /// <returns>The data from structure at required slot.</returns>
        [SecurityPermission(SecurityAction.Demand, UnmanagedCode = true)]
        private static String ReadOneDEVNAME(IntPtr pDevnames, int slot)
        {
            int offset = Marshal.SystemDefaultCharSize * Marshal.ReadInt16(new IntPtr((long)pDevnames + (slot * 2)));
            return  Marshal.PtrToStringAuto(new IntPtr((long)pDevnames + offset));
        }

        /// <summary>
        /// Gets handle to the device context.
        /// </summary>
        /// <returns>IntPtr to device context.</returns>
        private IntPtr GetHdc()
        {
            IntPtr hDC;
            string driverName, deviceName, outputPort;

            //get handles to DEVNAMES and DEVMODE structures from PrinterSettings
            IntPtr pDEVNAMES = this.PrinterSettings.GetHdevnames();
            HandleRef hDEVNAMES = new HandleRef(null, pDEVNAMES);
            IntPtr lockDEVNAMES = NativeMethods.GlobalLock(hDEVNAMES);

            //read data from DEVNAMES structure
            driverName = ReadOneDEVNAME(lockDEVNAMES, 0);
            deviceName = ReadOneDEVNAME(lockDEVNAMES, 1);
            outputPort = ReadOneDEVNAME(lockDEVNAMES, 2);
            NativeMethods.GlobalUnlock(hDEVNAMES);
            NativeMethods.GlobalFree(hDEVNAMES);

            IntPtr pDEVMODE = this.GetHdevmode();
            hDEVNAMES = new HandleRef(null, pDEVMODE);
            IntPtr lockDEVMODE = NativeMethods.GlobalLock(hDEVNAMES);
            //create device context
            hDC = NativeMethods.CreateDC(driverName, deviceName, outputPort, new HandleRef(null, lockDEVMODE));
            NativeMethods.GlobalUnlock(hDEVNAMES);
            NativeMethods.GlobalFree(hDEVNAMES);

            return hDC;
        }
    }
}
