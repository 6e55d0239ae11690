/*
 * Declares an importer contract with a source-file check, an import run and four lifecycle events.
 * Errors and warnings about the source file are exposed as settable properties.
 */
using System;
using System.Collections;

namespace TelreRo.VehicleManager.BLL
{
    public interface IBusinessEntityImporter
    {
        event EventHandler RecordImported;
        event EventHandler RecordSkipped;
        event EventHandler ImportStarted;
        event EventHandler ImportCompleted;
        bool CheckSourceFile();
        void BeginImporting();
        String SourceFileErrors { get; set; }
        Hashtable SourceFileWarnings { get; set; }
        String SourceFileWarningsDetail { get; set; }
    }
}
