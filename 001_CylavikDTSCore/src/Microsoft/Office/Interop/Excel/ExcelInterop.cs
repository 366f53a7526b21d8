/*
 * Declares local COM interop types for Excel that carry only the members and enum values used
 * here: reading a workbook's active sheet and saving the workbook in a chosen format. The
 * TypeIdentifier and Guid attributes let the runtime match these types to Excel's own interop
 * types by GUID and name rather than by assembly.
 */
using System;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    [TypeIdentifier]
    [Guid("000208DA-0000-0000-C000-000000000046")]
    [ComImport]
    public interface _Workbook
    {
        /// <summary>
        /// Returned as a plain IDispatch object, so callers must cast it to a sheet interface or
        /// use late binding before working with it.
        /// </summary>
        object ActiveSheet
        {
            [DispId(307)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// The twelve parameters keep Excel's SaveAs order, and callers may omit any of them;
        /// AccessMode defaults to xlNoChange. LCIDConversion(12) makes the runtime pass the calling
        /// thread's locale as an extra argument after the twelfth parameter.
        /// </summary>
        [LCIDConversion(12)]
        [DispId(1925)]
        void SaveAs([In] [MarshalAs(UnmanagedType.Struct)] [Optional] object Filename, [In] [MarshalAs(UnmanagedType.Struct)] [Optional] object FileFormat, [In] [MarshalAs(UnmanagedType.Struct)] [Optional] object Password, [In] [MarshalAs(UnmanagedType.Struct)] [Optional] object WriteResPassword, [In] [MarshalAs(UnmanagedType.Struct)] [Optional] object ReadOnlyRecommended, [In] [MarshalAs(UnmanagedType.Struct)] [Optional] object CreateBackup, [In] [Optional] [DefaultParameterValue(XlSaveAsAccessMode.xlNoChange)] XlSaveAsAccessMode AccessMode, [In] [MarshalAs(UnmanagedType.Struct)] [Optional] object ConflictResolution, [In] [MarshalAs(UnmanagedType.Struct)] [Optional] object AddToMru, [In] [MarshalAs(UnmanagedType.Struct)] [Optional] object TextCodepage, [In] [MarshalAs(UnmanagedType.Struct)] [Optional] object TextVisualLayout, [In] [MarshalAs(UnmanagedType.Struct)] [Optional] object Local);
    }

    /// <summary>
    /// These values cross COM as plain integers, so each must equal Excel's own constant.
    /// </summary>
    [TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.XlTextParsingType")]
    public enum XlTextParsingType
    {
        xlDelimited = 1,
        xlFixedWidth = 2
    }

    /// <summary>
    /// The file format SaveAs writes; xlExcel8 is the Excel 97-2003 workbook (.xls) that the
    /// export dialogs offer.
    /// </summary>
    [TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.XlFileFormat")]
    public enum XlFileFormat
    {
        xlExcel8 = 56
    }

    [TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.XlTextQualifier")]
    public enum XlTextQualifier
    {
        xlTextQualifierDoubleQuote = 1,
        xlTextQualifierNone = -4142,
        xlTextQualifierSingleQuote = 2
    }
}
