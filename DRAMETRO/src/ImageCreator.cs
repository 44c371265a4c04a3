/*
 * Renders a small bitmap preview of a VRML file through the At3d functions in Module1, and shows a
 * background image in a PictureBox. The constructor starts the library and keeps its result;
 * CreateImage does nothing unless that result is nonzero. setMain names the scene that is read
 * back after each preview, and Dispose stops the library.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

public class ImageCreator : IDisposable
{
    // Fields
    private int At3DDLLloaded = 0;
    private string MainObject;

    // Methods
    public ImageCreator()
    {
        this.MainObject = "";
        this.At3DDLLloaded = Module1.At3d_Start();
    }

    /// <summary>
    /// Runs only for an existing VRML file with no bitmap of the same name beside it, so each
    /// preview is made only once. The flags changed for the thumbnail are saved first and restored
    /// afterwards. The viewer is then resized to pbPreview and the main scene read back in.
    /// </summary>
    public unsafe void CreateImage(string VRMLPath, PictureBox pbPreview)
    {
        double writeScale = 1000.0;
        double rotX = 45.0;
        double rotY = 45.0;
        double rotZ = -45.0;
        int thumbWidth = 50;
        int thumbHeight = 50;
        string bmpPath = Path.ChangeExtension(VRMLPath, "bmp");
        string backgroundPath = Path.GetDirectoryName(VRMLPath) + "//background.bmp";
        if ((File.Exists(VRMLPath) & !File.Exists(bmpPath)) & (this.At3DDLLloaded != 0))
        {
            // Each path is copied into unmanaged ANSI memory for the native call and freed right
            // after it.
            IntPtr backgroundPtr = Marshal.StringToHGlobalAnsi(backgroundPath);
            Module1.At3d_Write((sbyte) 18, checked((sbyte*) backgroundPtr.ToPointer()), writeScale);
            Marshal.FreeHGlobal(backgroundPtr);
            // The loaded image is copied into a new Bitmap and then disposed, so the file is not
            // kept open.
            using (Image background = Image.FromFile(backgroundPath))
                pbPreview.BackgroundImage = new Bitmap(background);
            Module1.At3d_Hide();
            Module1.At3d_Clear();
            int savedFlag78 = Module1.At3d_ReadFlag(0x4e);
            int savedFlag82 = Module1.At3d_ReadFlag(0x52);
            int savedFlag93 = Module1.At3d_ReadFlag(0x5d);
            Module1.At3d_WriteFlag(0x4e, 0);
            Module1.At3d_WriteFlag(0x52, 0);
            Module1.At3d_Size(thumbWidth, thumbHeight);
            IntPtr vrmlPtr = Marshal.StringToHGlobalAnsi(VRMLPath);
            Module1.At3d_Read((sbyte) 18, checked((sbyte*) vrmlPtr.ToPointer()), 1.0);
            Marshal.FreeHGlobal(vrmlPtr);
            Module1.At3d_RotateCamera(1, rotX, rotY, rotZ);
            Module1.At3d_ZoomIn();
            Module1.At3d_ZoomIn();
            Module1.At3d_ZoomIn();
            Module1.At3d_ZoomIn();
            Module1.At3d_PaintSolid();
            Module1.At3d_WriteFlag(0x5d, 0);
            Module1.At3d_MergeObjects(0x9d);
            Module1.At3d_Show();
            IntPtr bmpPtr = Marshal.StringToHGlobalAnsi(bmpPath);
            Module1.At3d_Write((sbyte) 18, checked((sbyte*) bmpPtr.ToPointer()), writeScale);
            Marshal.FreeHGlobal(bmpPtr);
            Module1.At3d_Clear();
            Module1.At3d_WriteFlag(0x4e, savedFlag78);
            Module1.At3d_WriteFlag(0x52, savedFlag82);
            Module1.At3d_WriteFlag(0x5d, savedFlag93);
            Module1.At3d_Size(pbPreview.Width, pbPreview.Height);
            IntPtr mainPtr = Marshal.StringToHGlobalAnsi(this.MainObject);
            Module1.At3d_Read((sbyte) 18, checked((sbyte*) mainPtr.ToPointer()), 1.0);
            Marshal.FreeHGlobal(mainPtr);
        }
    }

    /// <summary>
    /// Ignores a path that does not exist and keeps the previous main scene.
    /// </summary>
    public void setMain(string NewMain)
    {
        if (File.Exists(NewMain))
        {
            this.MainObject = NewMain;
        }
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            Module1.At3d_Stop();
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }
}
