/*
 * Declares COM interface definitions for the Windows Script Host shortcut object and several Excel
 * automation objects. Through them managed code can read and set shortcut properties and save
 * them, and format spreadsheet cells. The Guid attribute matches each interface to its COM
 * counterpart. Each member's DispId and MarshalAs attributes fix how it is called and how strings,
 * VARIANTs and interface pointers cross the boundary. TypeIdentifier with ComImport makes each
 * definition type-equivalent to any other definition with the same GUID. Range leads to Borders
 * and then Border, and to Font.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace IWshRuntimeLibrary
{
    /// <summary>
    /// DefaultMember names FullName as the default member for late-bound and Visual Basic callers,
    /// and FullName's DispId of 0 is the COM default-value identifier.
    /// </summary>
    [TypeIdentifier, ComImport, DefaultMember("FullName"), Guid("F935DC23-1CF0-11D0-ADB9-00C04FD58A0B")]
    public interface IWshShortcut
    {
        [DispId(0)]
        string FullName
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(0x3e9)]
        string Description
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e9)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // Strings cross as COM BSTRs, and the In direction on setters passes the value to COM
            // without copying it back.
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e9)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(0x3eb)]
        string IconLocation
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3eb)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3eb)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(0x3ed)]
        string TargetPath
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3ed)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3ed)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(0x3ef)]
        string WorkingDirectory
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3ef)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3ef)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Setting properties changes only the in-memory shortcut object; the shortcut is written
        /// to disk only when Save is called.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d1)]
        void Save();
    }
}
namespace Microsoft.Office.Interop.Excel
{ 
    /// <summary>
    /// The Excel interfaces are declared dual, so COM accepts calls either through the vtable or
    /// through IDispatch by DispId.
    /// </summary>
    [TypeIdentifier, ComImport, Guid("00020854-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface Border
    { 
        [DispId(0x77)]
        object LineStyle
        {
            // An object marshalled as UnmanagedType.Struct travels as a VARIANT, so callers pass a
            // boxed value and cast what they read back.
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x77)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x77)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
    }

    [TypeIdentifier, Guid("00020855-0000-0000-C000-000000000046"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface Borders : IEnumerable
    { 
        /// <summary>
        /// Indexed by an XlBordersIndex value and returns a Border interface pointer. The indexer
        /// is exposed under the name _Default with DispId 0, matching the COM default member.
        /// </summary>
        [IndexerName("_Default"), DispId(0)]
        Border this[[In] XlBordersIndex Index]
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    [InterfaceType(ComInterfaceType.InterfaceIsDual), ComImport, Guid("0002084D-0000-0000-C000-000000000046"), TypeIdentifier]
    public interface Font
    { 
        /// <summary>
        /// Bold, Italic, Name and Size are all VARIANT-typed, so a caller assigns boxed values such
        /// as true or a numeric size and must cast the values it reads.
        /// </summary>
        [DispId(0x60)]
        object Bold
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
        [DispId(0x65)]
        object Italic
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x65)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x65)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
        [DispId(110)]
        object Name
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(110)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(110)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
        [DispId(0x68)]
        object Size
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x68)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x68)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
    }

    [TypeIdentifier, ComImport, InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("00020846-0000-0000-C000-000000000046")]
    public interface Range : IEnumerable
    {
        [DispId(0x1b3)]
        Borders Borders
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1b3)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Both indices are optional VARIANTs, so C# callers may omit either one and Type.Missing
        /// is passed in its place. Reading returns the cell's value boxed as object.
        /// </summary>
        [IndexerName("_Default"), DispId(0)]
        object this[[Optional, In, MarshalAs(UnmanagedType.Struct)] object RowIndex, [MarshalAs(UnmanagedType.Struct), Optional, In] object ColumnIndex]
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0)]
            [param: In, Optional, MarshalAs(UnmanagedType.Struct)]
            set;
        }
        [DispId(0x92)]
        Font Font
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x92)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(0xc1)]
        object NumberFormat
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xc1)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xc1)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
    }

    [DefaultMember("_Default"), TypeIdentifier, Guid("000208DB-0000-0000-C000-000000000046"), ComImport]
    public interface Workbooks : IEnumerable
    {
        /// <summary>
        /// LCIDConversion(1) makes the runtime insert the current locale identifier as the second
        /// unmanaged argument, after Template. Template is optional, and the new Workbook comes
        /// back as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), LCIDConversion(1), DispId(0xb5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Workbook Add([Optional, MarshalAs(UnmanagedType.Struct), In] object Template);
    }
}
