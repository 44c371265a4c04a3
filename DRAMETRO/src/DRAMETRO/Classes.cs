/*
 * Defines two helper classes. FilterClass keeps three optional text clauses and joins them into
 * one parenthesised filter string. ThClass owns a background thread that runs ThGeoThread,
 * together with the database objects, connections and path given to its constructor. It steers the
 * thread through shared boolean flags: ThStart launches it, ThDoze asks for a pause, ThStop
 * requests a stop and waits, ThRestart withdraws the stop request, and ThEnd finishes and aborts
 * it. Disposing a ThClass runs ThEnd.
 */
using System;
using System.Threading;
using System.Runtime.InteropServices;

namespace DRAMETRO
{
    public class FilterClass : IDisposable
    {
        /// <summary>
        /// Each clause starts as an empty string, and GetFilter leaves out any clause that is null
        /// or empty.
        /// </summary>
        protected string FObjectType;
        protected string FCondition;
        protected string FArticle;

        public FilterClass()
        {
            FObjectType = "";
            FCondition = "";
            FArticle = "";
        }

        private void ReleaseResources()
        {
        }

        /// <summary>
        /// Builds the result in a fixed order: condition, then object type, then article. Each
        /// nonempty clause is wrapped in parentheses, AND goes only between clauses, and the whole
        /// is wrapped again. For example, condition "a=1" and article "b=2" with no object type
        /// give "((a=1) AND (b=2))". With all three clauses empty, the result is an empty string
        /// rather than "()".
        /// </summary>
        public string GetFilter()
        {
            string filter = "";
            if (!string.IsNullOrEmpty(FCondition))
            {
                filter += string.Concat("(", FCondition, ")");
            }
            if (!string.IsNullOrEmpty(FObjectType))
            {
                if (!string.IsNullOrEmpty(filter))
                {
                    filter += " AND (" + FObjectType + ")";
                }
                else
                {
                    filter += "(" + FObjectType + ")";
                }
            }
            if (!string.IsNullOrEmpty(FArticle))
            {
                if (!string.IsNullOrEmpty(filter))
                {
                    filter += " AND (" + FArticle + ")";
                }
                else
                {
                    filter += "(" + FArticle + ")";
                }
            }
            if (!string.IsNullOrEmpty(filter))
            {
                return "(" + filter + ")";
            }
            return "";
        }

        public void SetOT(string ot)
        {
            FObjectType = ot;
        }

        public void SetCondition(string condition)
        {
            FCondition = condition;
        }

        public void SetArticle(string article)
        {
            FArticle = article;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                ReleaseResources();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public partial class ThClass : IDisposable
    {
        /// <summary>
        /// These flags are plain fields that the calling thread and the worker both read and write.
        /// </summary>
        private bool stopThread;
        private bool endThread;
        /// <summary>
        /// ThStop polls this flag to learn that the worker has honoured a stop request.
        /// </summary>
        private bool Threadstopped;
        private bool dozeThread;
        private int todoz;
        private Thread trd;
        private DRAMETRO_DB DBMod;
        private DRAMETRO_Var_DB DBVMod;
        private DBConn con;
        private DBVConn vcon;
        private string path;

        /// <summary>
        /// The thread is created here but not started. endThread starts as true so that the first
        /// ThStart call is allowed to run it.
        /// </summary>
        public ThClass(ref DRAMETRO_DB DBMode, ref DRAMETRO_Var_DB DBVMode, ref DBConn cone, DBVConn vcone, string pathe)
        {
            DBMod = DBMode;
            DBVMod = DBVMode;
            con = cone;
            vcon = vcone;
            endThread = true;
            dozeThread = false;
            stopThread = false;
            Threadstopped = true;
            todoz = 1000;
            path = pathe;
            trd = new Thread(new ThreadStart(ThGeoThread));
            trd.IsBackground = true;
        }

        private void ReleaseThread()
        {
            ThEnd();
        }

        public void ThStart()
        {
            // This runs only while endThread is set. The pause and stop flags are cleared first so
            // the worker does not begin paused or stopped. A thread that has already run is
            // replaced by a new one.
            if (endThread)
            {
                dozeThread = false;
                stopThread = false;
                endThread = false;
                if (trd.ThreadState != ThreadState.Unstarted)
                {
                    trd = new Thread(new ThreadStart(ThGeoThread));
                    trd.IsBackground = true;
                }
                trd.Start();
            }
        }

        /// <summary>
        /// Only records the length and raises the flag. Nothing here waits for the pause or clears
        /// dozeThread.
        /// </summary>
        public void ThDoze(int doz)
        {
            todoz = doz;
            dozeThread = true;
        }

        public void ThStop()
        {
            // Polls every 10 ms for at most 1000 rounds, which is about ten seconds. If
            // Threadstopped never becomes true, stopThread is cleared again, so the caller returns
            // with the stop request withdrawn and the worker still running.
            if (!endThread)
            {
                stopThread = true;
                int sleepCount = 0;
                // If the worker already reports stopped, stopThread stays set and the method
                // returns at once.
                if (!Threadstopped)
                {
                    while (sleepCount < 1000)
                    {
                        Thread.Sleep(10);
                        sleepCount++;
                        if (Threadstopped)
                        {
                            break;
                        }
                    }
                    if (sleepCount > 999)
                    {
                        stopThread = false;
                    }
                }
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool isnotStopped()
        {
            return false;
        }

        public void ThRestart()
        {
            stopThread = false;
        }

        /// <summary>
        /// endThread is set first so that a later ThStart can launch a fresh thread. The method
        /// then waits up to 100 rounds of 10 ms, about one second, for the thread to exit before
        /// calling Abort. Any exception from the wait or the abort is swallowed, so this method
        /// does not throw.
        /// </summary>
        public void ThEnd()
        {
            endThread = true;
            stopThread = false;
            int sleepCount = 0;
            try
            {
                while (trd.IsAlive && sleepCount < 100)
                {
                    Thread.Sleep(10);
                    sleepCount++;
                }
                trd.Abort();
            }
            catch (Exception)
            {
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            // With disposing false, the thread is left alone.
            if (disposing)
            {
                ReleaseThread();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
