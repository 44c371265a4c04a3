// Stand-in for the AutoCAD COM interop (Autodesk.AutoCAD.Interop and ApplicationServices).
// AutoCAD itself is not rebuilt: these plain types only let CADConn2006 build and hand its
// command strings to a document, which keeps them in SentCommands. There is no drawing and no
// user to pick a point, so GetPoint fails the way a cancelled pick does (COMException).
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Autodesk.AutoCAD.Interop
{
    public class AcadState
    {
        public bool IsQuiescent { get { return true; } }
    }

    public class AcadUtility
    {
        public object GetPoint(object point, object prompt)
        {
            throw new COMException("No point picked: " + prompt);
        }
    }

    public class AcadDocument
    {
        public readonly List<string> SentCommands = new List<string>();
        public AcadUtility Utility { get; } = new AcadUtility();

        public void SendCommand(string command)
        {
            SentCommands.Add(command);
        }
    }

    public class AcadDocuments
    {
        private readonly List<AcadDocument> docs = new List<AcadDocument> { new AcadDocument() };

        public AcadDocument Item(object index)
        {
            return docs[(int)index];
        }
    }

    public interface AcadApplication
    {
        AcadState GetAcadState();
        AcadDocuments Documents { get; }
        AcadDocument ActiveDocument { get; }
    }

    public class AcadApplicationClass : AcadApplication
    {
        public AcadDocuments Documents { get; } = new AcadDocuments();
        public AcadDocument ActiveDocument { get { return Documents.Item(0); } }

        public AcadState GetAcadState()
        {
            return new AcadState();
        }
    }
}

namespace Autodesk.AutoCAD.ApplicationServices
{
    public static class Application
    {
        public static object AcadApplication { get; } = new Autodesk.AutoCAD.Interop.AcadApplicationClass();
    }
}
