/*
 * Declares what a host window gives the checker: a text stream, a settable file name, a working
 * directory and lifecycle events.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Vector.FileEditors.LINConsistencyChecker.UI
{
    public interface ILINConsistencyCheckerHost
    {
        event EventHandler DocumentChanged;

        event EventHandler WindowOpened;

        event FormClosingEventHandler WindowClosing;

        Stream GetTxtStream();

        String FileName { get; set; }

        String WorkingDir { get; }
    }
}
