/*
 * Drives an external 3D viewer through static Module1.At3d_* calls: embedding its window in a
 * parent, choosing a camera view, loading VRML for display, and converting VRML to 3DS files and
 * bitmap previews. LoadDLL must run first; it stores the At3d_Start result, and SetSizeAndPosition
 * and both conversions do nothing while that result is zero. The view type and three camera angles
 * are kept here, set by SetViewType, SetRotaXYZ and SaveCamera, and take effect only when
 * InvokeViewType runs. File paths reach the viewer as ANSI strings in unmanaged memory, which is
 * freed right after each call.
 */
namespace DRAMETRO {
    using System;

    public class PreView : IDisposable {
        /// <summary>
        /// Result of At3d_Start; zero means LoadDLL has not run or the start call returned zero.
        /// </summary>
        protected int At3DDLLloaded;
        /// <summary>
        /// 0 top, 1 front, 2 left, 3 the stored camera angles; InvokeViewType ignores any other
        /// value.
        /// </summary>
        protected int viewType;

        /// <summary>
        /// Passed to At3d_RotateCamera for view type 3; they stay 0 until SetRotaXYZ sets them.
        /// </summary>
        protected double camXAng;
        protected double camYAng;
        protected double camZAng;

        public PreView() {
            this.At3DDLLloaded = 0;
            this.viewType = 0;
        }

        private void StopAndClear() {
            Module1.At3d_Stop();
            Module1.At3d_Clear();
        }

        public void SetViewType(int vt) {
            this.viewType = vt;
        }

        /// <summary>
        /// Unlike SetSizeAndPosition, this does not check that the viewer has started.
        /// </summary>
        public void InvokeViewType() {
            switch (this.viewType) {
                case 0: Module1.At3d_ViewTop();break;
                case 1: Module1.At3d_ViewFront();break;
                case 2: Module1.At3d_ViewLeft();break;
                case 3: Module1.At3d_RotateCamera(0, this.camXAng, this.camYAng, this.camZAng);break;
            }

        }

        public void SetRotaXYZ(double camX, double camY, double camZ) {

            this.camXAng = camX;
            this.camYAng = camY;
            this.camZAng = camZ;
        }

        /// <summary>
        /// The order matters: flags and parent are set before sizing, and the view type, with any
        /// angles from SetRotaXYZ, is applied before the first Show. SetViewType and SetRotaXYZ
        /// therefore belong before this call.
        /// </summary>
        public void LoadDLL(System.IntPtr hWndNewParent, int wid, int hei) {
            this.At3DDLLloaded = Module1.At3d_Start();
            Module1.At3d_WriteFlag(78, 1);
            Module1.At3d_WriteFlag(74, 1);
            Module1.At3d_SetParent(hWndNewParent);
            Module1.At3d_Position(0, 0);
            Module1.At3d_Size(wid, hei);
            this.InvokeViewType();
            Module1.At3d_Show();
        }

        /// <summary>
        /// Makes the camera angles the stored view (view type 3), which InvokeViewType applies and
        /// Fenestra_FormClosing saves through GetRota. The viewer offers no call that reports its
        /// camera, so the angles kept are the ones last set.
        /// </summary>
        public void SaveCamera() {
            this.viewType = 3;
        }

        public void SetSizeAndPosition(int x, int y, int width, int height) {
            if (this.At3DDLLloaded != 0) {
                Module1.At3d_Position(x, y);
                Module1.At3d_Size(width, height);
            }
        }

        public int isLoaded() {
            return this.At3DDLLloaded;
        }

        public void Stop() {
            Module1.At3d_Stop();
            Module1.At3d_Clear();
        }

        public void Show() {
            Module1.At3d_Show();
        }

        /// <summary>
        /// Both branches clear flag 42; a nonzero argument sets 78 and clears 48, and zero does the
        /// reverse.
        /// </summary>
        public void UseOGL(int useit) {
            if(useit != 0) {
                Module1.At3d_WriteFlag(42, 0);
                Module1.At3d_WriteFlag(48, 0);
                Module1.At3d_WriteFlag(78, 1);
            }
            else {
                Module1.At3d_WriteFlag(42, 0);
                Module1.At3d_WriteFlag(78, 0);
                Module1.At3d_WriteFlag(48, 1);
            }
        }

        public int GetViewType() {
            return viewType;
        }

        /// <summary>
        /// 1 gives X, 2 gives Y, and any other value, including 0 or 3, gives Z.
        /// </summary>
        public double GetRota(int xyz) {
            if(xyz == 1) {
                return this.camXAng;
            }
            else if(xyz == 2) {
                return this.camYAng;
            }
            else {
                return this.camZAng;
            }
        }

        /// <summary>
        /// The ANSI copy is freed once At3d_Read returns, and characters outside the ANSI code page
        /// may not survive the conversion. Normals are recalculated before Show. This does not
        /// check that LoadDLL ran.
        /// </summary>
        public unsafe void Read(string vrml) {
            System.IntPtr vrmlPtr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(vrml);
            Module1.At3d_Read(18, ((sbyte*)(vrmlPtr.ToPointer())), 1);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(vrmlPtr);
            Module1.At3d_VertNormAllCalculate();
            Module1.At3d_Show();
            return;
        }

        public void StartView() {
            Module1.At3d_Show();
            Module1.At3d_ZoomReset();
            return;
        }

        /// <summary>
        /// Reads with the same arguments as Read, then merges objects and writes to the threeds
        /// path; it neither clears the viewer first nor shows it afterwards.
        /// </summary>
        public unsafe void ConvertTo3DS(string vrml, string threeds) {
            if(this.At3DDLLloaded != 0) {
                System.IntPtr threedsPtr;

                System.IntPtr vrmlPtr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(vrml);
                Module1.At3d_Read(18, ((sbyte*)(vrmlPtr.ToPointer())), 1);
                System.Runtime.InteropServices.Marshal.FreeHGlobal(vrmlPtr);
                Module1.At3d_WriteFlag(93, 0);
                Module1.At3d_MergeObjects(157);
                threedsPtr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(threeds);
                Module1.At3d_Write(8, ((sbyte*)(threedsPtr.ToPointer())), 1);
                System.Runtime.InteropServices.Marshal.FreeHGlobal(threedsPtr);
            }
            return;
        }

        public unsafe void ConvertToImage(System.IntPtr hWndNewParent, int wid, int hei, string vrml) {
            // The bitmap sits beside the VRML file with the extension swapped, so part.wrl gives
            // part.bmp; when that file exists, nothing is drawn and the old bitmap is kept.
            string path = System.IO.Path.ChangeExtension(vrml, "bmp");
            if (this.At3DDLLloaded != 0 && !System.IO.File.Exists(path)) {
                // The viewer is hidden, cleared and shrunk to 50 by 50 before the model is read
                // for the capture.
                Module1.At3d_Hide();
                Module1.At3d_Clear();
                Module1.At3d_WriteFlag(78, 0);
                Module1.At3d_WriteFlag(82, 0);
                Module1.At3d_Size(50, 50);
                System.IntPtr bmpPtr;

                System.IntPtr vrmlPtr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(vrml);
                Module1.At3d_Read(18, ((sbyte*)(vrmlPtr.ToPointer())), 1);
                System.Runtime.InteropServices.Marshal.FreeHGlobal(vrmlPtr);
                Module1.At3d_RotateCamera(1, 45, 45, -45);
                Module1.At3d_ZoomIn();
                Module1.At3d_ZoomIn();
                Module1.At3d_ZoomIn();
                Module1.At3d_ZoomIn();
                Module1.At3d_WriteFlag(93, 0);
                Module1.At3d_MergeObjects(157);
                bmpPtr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(path);
                Module1.At3d_Write(18, ((sbyte*)(bmpPtr.ToPointer())), 1000);
                System.Runtime.InteropServices.Marshal.FreeHGlobal(bmpPtr);
                // The rotation and the four zoom-ins are undone with opposite angles and four
                // zoom-outs, then flags 78 and 82 go back to 1 and the parent and size are
                // restored. The position is not reset, and the model stays loaded.
                Module1.At3d_RotateCamera(1, -45, -45, 45);
                Module1.At3d_ZoomOut();
                Module1.At3d_ZoomOut();
                Module1.At3d_ZoomOut();
                Module1.At3d_ZoomOut();
                Module1.At3d_WriteFlag(78, 1);
                Module1.At3d_WriteFlag(82, 1);
                Module1.At3d_SetParent(hWndNewParent);
                Module1.At3d_Size(wid, hei);
                Module1.At3d_Show();
            }
            return;
        }

        /// <summary>
        /// Stops and clears the viewer only when called with disposing true, as the public Dispose
        /// does.
        /// </summary>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if(disposing) {
                this.StopAndClear();
            }
            return;
        }

        public void Dispose() {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
            return;
        }
    }
}
