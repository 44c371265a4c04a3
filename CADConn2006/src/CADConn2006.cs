/*
 * Drives a running AutoCAD instance over COM by sending command-line strings to its first open
 * document and busy-waiting until AutoCAD reports it is quiescent. The constructor attaches to the
 * running instance and records through connected and restart how that went. The import methods
 * build a Lisp call to c:3dsin for a file path, optionally erasing the last or all objects first.
 * Every method except the constructor and Con fetches the running instance again and overwrites
 * acadApp.
 */
using Autodesk.AutoCAD.Interop;
using System;
using System.Runtime.InteropServices;
namespace CADConn2006
{	public class CADConnection2006
	{	public AcadDocument oAcadCOMDoc; 	
		public AcadApplication acadApp;
		public AcadState myAcadState;
		/// <summary>
		/// connected stays true only when attaching to a running instance succeeds; restart is set
		/// only when a new instance had to be created.
		/// </summary>
		public bool connected,restart;
		public CADConnection2006()
		{	connected=true;restart=false;
			try{	acadApp=(AcadApplication)Marshal.GetActiveObject("AutoCAD.Application");
				AcadState aState=acadApp.GetAcadState();
				acadApp.Documents.Item(0).SendCommand("(arxload \"acrender.arx\") ");
				while(!aState.IsQuiescent);

			}
			catch (COMException)
			{	
					try
					{
						// Reached when no running instance could be fetched; a new instance is
						// started, but connected is still cleared.
						acadApp = new AcadApplicationClass();
						connected=false;
						restart=true;
					}
					catch (COMException)
					{
						// Neither attaching nor starting worked, so connected is false and restart
						// stays false.
						connected=false;
					}
			}
			}				

		public void Con()
		{AcadApplication Application;
			Application =(AcadApplication)Autodesk.AutoCAD.ApplicationServices.Application.AcadApplication;
			
			AcadDocuments acadDocs = Application.Documents;
			AcadDocument doc = acadDocs.Item(0);
			AcadDocument acadDoc = Application.ActiveDocument;
			
		}
		
		public void Send_Command(string cmd)
		{	AcadApplication aCAD=(AcadApplication)Marshal.GetActiveObject("AutoCAD.Application");
			acadApp=aCAD;AcadState aState=aCAD.GetAcadState();
			acadApp.Documents.Item(0).SendCommand(cmd);
			while(!aState.IsQuiescent);
			}
		
		public void ds_Imp_non_erase(string dir)
		{string comm;	AcadApplication aCAD=(AcadApplication)Marshal.GetActiveObject("AutoCAD.Application");
			acadApp=aCAD;AcadState aState=aCAD.GetAcadState();
			// The two leading escape characters cancel any pending command; for example the path
			// C:\m\a.3ds yields (c:3dsin 0 1 3 "C:/m/a.3ds") followed by a space that submits it.
			comm="\x001b\x001b(c:3dsin 0 1 3 \"";
			comm+=dir.Replace('\\','/');
			comm+="\") ";
			while(!aState.IsQuiescent);
			Send_Command(comm);
			while(!aState.IsQuiescent);
			}

		public void ds_Imp_erase_last(string dir)
		{string comm;	AcadApplication aCAD=(AcadApplication)Marshal.GetActiveObject("AutoCAD.Application");
			acadApp=aCAD;AcadState aState=aCAD.GetAcadState();
			string cmd="_erase _last  ";
			while(!aState.IsQuiescent);
			Send_Command(cmd);
			while(!aState.IsQuiescent);
			comm="\x001b\x001b(c:3dsin 0 1 3 \"";
			comm+=dir.Replace('\\','/');
			comm+="\") ";
			Send_Command(comm);
			while(!aState.IsQuiescent);
			}
		public void ds_Imp(string dir)
		{AcadApplication aCAD=(AcadApplication)Marshal.GetActiveObject("AutoCAD.Application");
			acadApp=aCAD;AcadState aState=aCAD.GetAcadState();
			string cmd="_erase _all  ";
			while(!aState.IsQuiescent);
			Send_Command(cmd);
			while(!aState.IsQuiescent);
			string comm;
			comm="\x001b\x001b(c:3dsin 0 1 3 \"";
			comm+=dir.Replace('\\','/');
			comm+="\") ";
			while(!aState.IsQuiescent);
			Send_Command(comm);
			while(!aState.IsQuiescent);
			}

		public void Move_Obj(double x,double y,double z)
		{acadApp =(AcadApplication)Marshal.GetActiveObject("AutoCAD.Application");
			AcadState aState=acadApp.GetAcadState();
			AcadDocument doc= acadApp.Documents.Item(0);
			// Commas become periods so locales with comma decimals still give readable
			// coordinates; x=1,5 becomes 1.5, moving everything from 0,0,0 by that displacement.
			string Move_Comm="_Move _all  0,0,0 "+x.ToString().Replace(',','.')+","  +y.ToString().Replace(',','.')
				+","+z.ToString().Replace(',','.')+" "+"\x001b";
			while(!aState.IsQuiescent);	doc.SendCommand(Move_Comm);
			while(!aState.IsQuiescent);
			doc.SendCommand("_oops ");
			while(!aState.IsQuiescent);
			}
		
		public double[] Get_Point()
		{double[] zret;acadApp =(AcadApplication)Marshal.GetActiveObject("AutoCAD.Application");
			AcadState aState=acadApp.GetAcadState();
			AcadDocument doc= acadApp.Documents.Item(0);
			zret=new double[3];
			AcadUtility utility =doc.Utility;
			while(!aState.IsQuiescent);
			// If GetPoint throws a COMException, the zero-filled array from above is returned,
			// giving 0,0,0.
			try{	zret=(double[])utility.GetPoint(Type.Missing, "Select Point");
				}
			catch(COMException)
			{}
			
			while(!aState.IsQuiescent);
			return zret;
			}

	}
	
}
