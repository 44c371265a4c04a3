// Stand-in for the native 3D viewer (the At3d_* renderer DLL) and for user32's SetForegroundWindow.
// A renderer is not rebuilt: the viewer starts, takes the scene file it is given to read (its path
// in LastRead, its text in Scene until At3d_Clear), keeps its flags, size and position, and writes
// real files. A .bmp path gets a blank placeholder bitmap of the last At3d_Size; any other path
// (the .3ds export) gets the text of the scene last read, because the stand-in has no 3DS
// converter. Nothing is drawn and no window is shown. SetForegroundWindow brings nothing forward
// for 0 (Mono reports no main window handle for other processes) and reports success for a handle.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

public static class Module1
{
    public static string LastRead;
    public static string Scene;
    public static string LastWritten;
    public static readonly Dictionary<int, int> Flags = new Dictionary<int, int>();
    public static int Width;
    public static int Height;
    public static int X;
    public static int Y;
    public static bool Started;
    public static bool Visible;

    public static int At3d_Start()
    {
        Started = true;
        return 1;
    }

    public static void At3d_Stop()
    {
        Started = false;
    }

    public static void At3d_Clear()
    {
        Scene = null;
    }

    public static void At3d_Hide()
    {
        Visible = false;
    }

    public static void At3d_Show()
    {
        Visible = true;
    }

    public static void At3d_PaintSolid() { }
    public static void At3d_ZoomIn() { }
    public static void At3d_ZoomOut() { }
    public static void At3d_ZoomReset() { }
    public static void At3d_VertNormAllCalculate() { }
    public static void At3d_ViewTop() { }
    public static void At3d_ViewFront() { }
    public static void At3d_ViewLeft() { }
    public static void At3d_ViewType(int type) { }
    public static void At3d_RotateCamera(int mode, double x, double y, double z) { }
    public static void At3d_MergeObjects(int mode) { }
    public static void At3d_SetParent(System.IntPtr hWndNewParent) { }

    public static unsafe void At3d_Read(sbyte type, sbyte* path, double scale)
    {
        string file = new string(path);
        if (File.Exists(file))
        {
            LastRead = file;
            Scene = File.ReadAllText(file);
        }
    }

    public static unsafe void At3d_Write(sbyte type, sbyte* path, double scale)
    {
        string file = new string(path);
        if (string.Equals(Path.GetExtension(file), ".bmp", System.StringComparison.OrdinalIgnoreCase))
        {
            using (Bitmap bmp = new Bitmap(Width > 0 ? Width : 1, Height > 0 ? Height : 1))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                }
                // through a file stream, so MONO_IOMAP maps a path with backslashes as File does
                using (FileStream stream = File.Create(file))
                {
                    bmp.Save(stream, ImageFormat.Bmp);
                }
            }
        }
        else
        {
            File.WriteAllText(file, Scene ?? "");
        }
        LastWritten = file;
    }

    public static int At3d_ReadFlag(int flag)
    {
        int value;
        Flags.TryGetValue(flag, out value);
        return value;
    }

    public static void At3d_WriteFlag(int flag, int value)
    {
        Flags[flag] = value;
    }

    public static void At3d_Size(int width, int height)
    {
        Width = width;
        Height = height;
    }

    public static void At3d_Position(int x, int y)
    {
        X = x;
        Y = y;
    }

    public static int SetForegroundWindow(int hwnd)
    {
        return hwnd != 0 ? 1 : 0;
    }
}
