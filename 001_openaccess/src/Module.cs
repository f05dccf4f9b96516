    /*
     * Binds the native engine's C entry points to managed code and converts values between native
     * buffers and .NET objects. The extern block exposes calls for rows, values, conditions,
     * schema objects, strings and mutexes. The managed helpers around it do four jobs.
     * GetNetTypesObject boxes a native value by its type code. CreateSchemaObjFromObjW rebuilds
     * schema objects from fixed native layouts. ConvertDateTimeToXoTm and CreateDateTimeObj share
     * one byte layout to move DateTime values in each direction, and other helpers store GCHandles
     * as 32-bit ints inside native structs so native state can refer back to managed objects. The
     * ndam_add*ValToRow family pins a managed value, or takes its address, and routes it to one of
     * four native add calls; all of these helpers depend on callers passing live objects with the
     * expected layouts.
     */
    using System;

#pragma warning disable 1591

    internal partial class Module
    {
        /// <summary>
        /// The native library that the externs bind to: the engine that hosts the provider.
        /// </summary>
        internal const string DamLib = "dam";

        /// <summary>
        /// Each extern here is declared PreserveSig and Unmanaged and skips the unmanaged-code
        /// security demand, so the native return value is handed back exactly as declared, with no
        /// HRESULT translation into exceptions. Callers must be in an unsafe context and must keep
        /// any managed buffer they pass pinned for the whole call. InteropAllocItem calls this one
        /// with a null tree, the requested size and 1.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern void* _xm_allocItem (XM_Tree* p0, uint p1, uint p2);

        /// <summary>
        /// InteropFreeItem wraps this and skips the call for a null block, so through that path it
        /// is only reached with a non-null pointer.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void _xm_freeItem (void* p0);

        /// <summary>
        /// Takes an 8-bit message buffer as its last argument; _tm_tracew further down has the same
        /// shape with a UTF-16 buffer in that position.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void _tm_trace (int p0, uint p1, sbyte* p2, int p3, sbyte* p4);

        /// <summary>
        /// The C library character test: the int argument is a character value, and a nonzero
        /// return means it is whitespace.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int isspace (int p0);

        /// <summary>
        /// The Win32 ANSI INI reader. Its arguments are section name, key name, default value and
        /// file path, with the strings as null-terminated 8-bit buffers; it returns the integer
        /// found, or the default when the key is absent.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  uint GetPrivateProfileIntA (sbyte* p0, sbyte* p1, int p2, sbyte* p3);

        /// <summary>
        /// Win32 ANSI INI string reader: section, key, default, destination buffer, buffer size in
        /// characters, and file path. The return is the count of characters copied, without the
        /// terminator, and a value longer than the buffer is cut to fit.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  uint GetPrivateProfileStringA (sbyte* p0, sbyte* p1, sbyte* p2, sbyte* p3, uint p4, sbyte* p5);

        /// <summary>
        /// C wide-string copy declared with ushort*, so each character unit is two bytes, like a
        /// .NET char. This bounded form stops after the count given last and adds no terminator
        /// when the source is that long or longer.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  ushort* wcsncpy (ushort* p0, ushort* p1, uint p2);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int oawcslen (ushort* p0);

        /// <summary>
        /// Unbounded copy: no length is passed, so the destination must already have room for the
        /// whole source and its terminator.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  ushort* wcscpy (ushort* p0, ushort* p1);

        /// <summary>
        /// oawcstombs and oambstowcs mirror each other's argument order: destination first, then
        /// source, then a uint count. One writes an sbyte* buffer from a ushort* buffer, the other
        /// does the reverse.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  uint oawcstombs (sbyte* p0, ushort* p1, uint p2);

        /// <summary>
        /// The two error adders share the first two handles and the final UTF-16 message. They
        /// differ only in the third argument, which is an int here and a UTF-16 string in
        /// dam_addErrorExW.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void dam_addErrorW (void* p0, void* p1, int p2, int p3, ushort* p4);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void dam_addErrorExW (void* p0, void* p1, ushort* p2, int p3, ushort* p4);

        /// <summary>
        /// Declarations marked DllImport(DamLib) bind by entry-point name to the library that
        /// DamLib names. The four adds from here to dam_addRowToTable each take two opaque handles
        /// and return an int.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_addJoinRowSet (void* p0, void* p1);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_addOutputRow (void* p0, void* p1);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_addRowToRowSet (void* p0, void* p1);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_addRowToTable (void* p0, void* p1);

        /// <summary>
        /// After the object pointer, each dam_set_damobj_*W call takes typed arguments in the same
        /// order as the fields CreateSchemaObjFromObjW reads for one kind. This one takes four
        /// UTF-16 strings, two shorts, a string, two ints, three shorts and two strings, which is
        /// the field order of case 6.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_set_damobj_proc_columnW (_damobj_proc_columnW* p0, ushort* p1, ushort* p2, ushort* p3, ushort* p4, short p5, short p6, ushort* p7, int p8, int p9, short p10, short p11, short p12, ushort* p13, ushort* p14);

        /// <summary>
        /// Each dam_new_damobj_*W takes an XM_Tree* and returns the struct pointer that the
        /// matching dam_set_damobj_*W takes as its first argument; dam_getMemTree returns that same
        /// XM_Tree* type.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  _damobj_proc_columnW* dam_new_damobj_proc_columnW (XM_Tree* p0);

        /// <summary>
        /// The arguments after the object follow case 5 of CreateSchemaObjFromObjW: three strings,
        /// three ints, a short and two strings.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_set_damobj_procW (_damobj_procW* p0, ushort* p1, ushort* p2, ushort* p3, int p4, int p5, int p6, short p7, ushort* p8, ushort* p9);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  _damobj_procW* dam_new_damobj_procW (XM_Tree* p0);

        /// <summary>
        /// The arguments follow case 4: eight UTF-16 strings, three shorts and two strings. Case 10
        /// reads a subset of that same field layout.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_set_damobj_fkeyW (_damobj_fkeyW* p0, ushort* p1, ushort* p2, ushort* p3, ushort* p4, ushort* p5, ushort* p6, ushort* p7, ushort* p8, short p9, short p10, short p11, ushort* p12, ushort* p13);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  _damobj_fkeyW* dam_new_damobj_fkeyW (XM_Tree* p0);

        /// <summary>
        /// The arguments follow case 3, including its two 8-bit strings at p10 and p13. These are
        /// the only sbyte* parameters among the dam_set_damobj calls.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_set_damobj_statW (_damobj_statW* p0, ushort* p1, ushort* p2, ushort* p3, short p4, ushort* p5, ushort* p6, short p7, short p8, ushort* p9, sbyte* p10, int p11, int p12, sbyte* p13);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  _damobj_statW* dam_new_damobj_statW (XM_Tree* p0);

        /// <summary>
        /// The arguments follow case 2: four strings, a short, a string, two ints, four shorts, two
        /// strings, two shorts and a final string.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_set_damobj_columnW (_damobj_columnW* p0, ushort* p1, ushort* p2, ushort* p3, ushort* p4, short p5, ushort* p6, int p7, int p8, short p9, short p10, short p11, short p12, ushort* p13, ushort* p14, short p15, short p16, ushort* p17);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  _damobj_columnW* dam_new_damobj_columnW (XM_Tree* p0);

        /// <summary>
        /// Takes two ushort* strings and returns an int; dam_strlikecmpW further down has the same
        /// signature.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int oawcscmp (ushort* p0, ushort* p1);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_add_damobjW (int p0, void* p1, void* p2, void* p3);

        /// <summary>
        /// Eight UTF-16 string arguments, matching the eight string fields that case 1 of
        /// CreateSchemaObjFromObjW reads.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_set_damobj_tableW (_damobj_tableW* p0, ushort* p1, ushort* p2, ushort* p3, ushort* p4, ushort* p5, ushort* p6, ushort* p7, ushort* p8);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  _damobj_tableW* dam_new_damobj_tableW (XM_Tree* p0);

        /// <summary>
        /// The three allocators each take one handle and return a new opaque pointer; dam_freeRow
        /// and dam_freeRowSet each take a single void* back.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* dam_allocOutputRow (void* p0);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* dam_allocRow (void* p0);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* dam_allocRowSet (void* p0);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void dam_clearError (void* p0, void* p1);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_compareCol (void* p0, void* p1);

        /// <summary>
        /// Takes two pointers and returns a void*; dam_compareCol just above also takes two
        /// pointers but returns an int.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* dam_copyRow (void* p0, void* p1);

        /// <summary>
        /// Takes the memory tree, an int type code, a value pointer and an int length. This is the
        /// same type, pointer and length triple that dam_addValToRow takes after its three handles.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* dam_createVal (XM_Tree* p0, int p1, void* p2, int p3);

        /// <summary>
        /// Results come back through the int* and ushort* arguments. The ushort* must point at a
        /// writable UTF-16 buffer big enough for what the native side writes.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void dam_describeColW (void* p0, int* p1, ushort* p2, int* p3, int* p4);

        /// <summary>
        /// Hands back an xo_type* through p1; CreateXoTypeObj turns such a pointer into an
        /// oanet.sql.xo_type.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void dam_describeColDetail (void* p0, xo_type** p1, int* p2, int* p3, sbyte* p4);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_getColOption (void* p0, void* p1, int p2, int* p3);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_describeColScalar (void* p0, sbyte* p1);

        /// <summary>
        /// Returns a void* through its last, double-pointer argument. As with the other **
        /// parameters here, the caller passes the address of its own pointer variable.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_describeColResAlias (void* p0, void* p1, int p2, sbyte* p3, void** p4);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_describeCond (void* p0, int* p1, void** p2, int* p3, int* p4, void** p5, int* p6);

        /// <summary>
        /// dam_describeIndexW and dam_describeIndexColW write names into caller UTF-16 buffers, two
        /// for the index form and one for the column form, alongside int outputs.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_describeIndexColW (void* p0, int* p1, ushort* p2, int* p3);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_describeIndexW (void* p0, ushort* p1, ushort* p2, int* p3, int* p4, int* p5);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_describeJoinCond (void* p0, int* p1, int* p2, int* p3, int* p4);

        /// <summary>
        /// Takes an int after the handle and fills five UTF-16 buffers;
        /// dam_describeTableByProcessOrderW has the same five buffers, with an int* output before
        /// them.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_describeJoinTableW (void* p0, int p1, ushort* p2, ushort* p3, ushort* p4, ushort* p5, ushort* p6);

        /// <summary>
        /// dam_describeProcedureW, dam_describeTableW and dam_describeViewW return nothing and fill
        /// four, five and three UTF-16 buffers. damex_describeTableW puts an int* ahead of its
        /// five.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void dam_describeProcedureW (void* p0, ushort* p1, ushort* p2, ushort* p3, ushort* p4);

        /// <summary>
        /// dam_describeScalarEx, dam_describeScalar and dam_describeColScalar each write a name
        /// into an 8-bit sbyte* buffer, not a UTF-16 one.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_describeScalarEx (void* p0, sbyte* p1, int* p2, int* p3, int* p4, int* p5, int* p6);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void dam_describeTableW (void* p0, ushort* p1, ushort* p2, ushort* p3, ushort* p4, ushort* p5);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_describeTableByProcessOrderW (void* p0, int p1, int* p2, ushort* p3, ushort* p4, ushort* p5, ushort* p6, ushort* p7);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void dam_describeTableCorrelationNameW (void* p0, ushort* p1);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void dam_describeViewW (void* p0, ushort* p1, ushort* p2, ushort* p3);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* dam_getViewQuery (void* p0);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_evaluateColCond (void* p0, void* p1, int p2, void* p3, int p4);

        /// <summary>
        /// Returns the XM_Tree* that _xm_allocItem, dam_createVal, dam_getValueOfExpEx,
        /// dam_getValueTypeOfExp and the dam_new_damobj_*W calls take as their tree argument.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  XM_Tree* dam_getMemTree (void* p0);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void dam_freeRow (void* p0);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_freeSetOfConditionList (void* p0);

        /// <summary>
        /// dam_getColW takes a UTF-16 column name and dam_getCol, further down, an 8-bit one; both
        /// return the column as a void*.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* dam_getColW (void* p0, ushort* p1);

        /// <summary>
        /// dam_getColByNum and damex_getColByNum take an int where dam_getColW and damex_getColW
        /// take a UTF-16 string.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* dam_getColByNum (void* p0, int p1);

        /// <summary>
        /// The count comes back through the int* argument; the int return value is separate from
        /// that count.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_getColCount (void* p0, int p1, int* p2);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* dam_getColInCond (void* p0);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* dam_getColToSet (void* p0);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* dam_getFirstCol (void* p0, int p1);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* dam_getFirstCond (void* p0, void* p1);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* dam_getFirstCondList (void* p0);

        /// <summary>
        /// The granted-object, grantee, privilege, view, role and user calls return their results
        /// through caller-supplied 8-bit buffers. Each sbyte* must point at writable memory big
        /// enough for the native output.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_getFirstGrantedObject (void* p0, sbyte* p1, sbyte* p2, sbyte* p3);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_getFirstGrantee (void* p0, sbyte* p1, sbyte* p2);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* dam_getFirstIndexCol (void* p0);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* dam_getFirstInsertRow (void* p0);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_getFirstPrivilege (void* p0, int* p1, sbyte* p2, sbyte* p3);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* dam_getFirstSchemaObjectW (void* p0);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* dam_getFirstValExp (void* p0);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* dam_getFirstValueSet (void* p0, void* p1);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_getFirstView (void* p0, sbyte* p1, sbyte* p2, sbyte* p3);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_getGroupByColW (void* p0, int p1, int* p2, ushort* p3);

        /// <summary>
        /// dam_getInfo, dam_setInfo and dam_getIPInfo share a shape: two handles, an int selector,
        /// a buffer pointer and its int length. The get forms add an int* for the returned length.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_getInfo (void* p0, void* p1, int p2, void* p3, int p4, int* p5);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* dam_getInputRow (void* p0);

        /// <summary>
        /// The get forms return a void*. dam_setIP_hcol takes one more pointer than its getter and
        /// returns an int, while dam_setIP_hstmt returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* dam_getIP_hcol (void* p0, void* p1);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* dam_getIP_hstmt (void* p0);

        /// <summary>
        /// Returns a value pointer through p3 and an int through p4, the same void** and int* tail
        /// that dam_getValueToSet uses.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_getJoinColValue (void* p0, void* p1, int p2, void** p3, int* p4);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* dam_getNextCol (void* p0);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* dam_getNextCond (void* p0, void* p1);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* dam_getNextCondList (void* p0);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_getNextGrantedObject (void* p0, sbyte* p1, sbyte* p2, sbyte* p3);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_getNextGrantee (void* p0, sbyte* p1, sbyte* p2);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* dam_getNextIndexCol (void* p0);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* dam_getNextInsertRow (void* p0);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* dam_getNextJoinStmt (void* p0);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_getNextPrivilege (void* p0, int* p1, sbyte* p2, sbyte* p3);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* dam_getNextSchemaObjectW (void* p0);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* dam_getNextValExp (void* p0);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* dam_getNextValueSet (void* p0);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_getNextView (void* p0, sbyte* p1, sbyte* p2, sbyte* p3);

        /// <summary>
        /// Returns two pointers through its void** arguments, so the caller passes the addresses of
        /// two pointer variables.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_getOptimalIndexAndConditions (void* p0, void** p1, void** p2);

        /// <summary>
        /// dam_getOrderByColW and dam_getGroupByColW take an int position, write a UTF-16 name into
        /// the ushort* buffer, and return ints through the int* arguments.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_getOrderByColW (void* p0, int p1, int* p2, ushort* p3, int* p4);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* dam_getQuery (void* p0);

        /// <summary>
        /// The first and next result-value calls share one signature: a handle, then an int*, a
        /// void** and an int* output.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_getQueryFirstResultValue (void* p0, int* p1, void** p2, int* p3);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_getQueryNextResultValue (void* p0, int* p1, void** p2, int* p3);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* dam_getRestrictionList (void* p0, void* p1);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_getRole (void* p0, sbyte* p1, sbyte* p2);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* dam_getSchemaObjectList (void* p0, int p1);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* dam_getSetOfConditionListsEx (void* p0, int p1, void* p2, int* p3);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_strlikecmpW (ushort* p0, ushort* p1);

        /// <summary>
        /// Returns two pointer-and-int pairs through its output arguments, after an int selector.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_getTableSearchExp (void* p0, int p1, void** p2, int* p3, void** p4, int* p5);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* dam_getTableStmt (void* p0, int p1);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* dam_getUpdateRow (void* p0, void* p1);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* dam_getUpdateRowAsExp (void* p0);

        /// <summary>
        /// dam_getUser fills four 8-bit buffers and dam_getRole two.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_getUser (void* p0, sbyte* p1, sbyte* p2, sbyte* p3, sbyte* p4);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void dam_freeVal (void* p0);

        /// <summary>
        /// Takes the XM_Tree* first; results come back through two void** outputs and one int*
        /// output.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_getValueOfExpEx (XM_Tree* p0, void* p1, void* p2, int p3, void** p4, int* p5, void** p6);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_getValueToSet (void* p0, int p1, void** p2, int* p3);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_getValueTypeOfExp (XM_Tree* p0, void* p1, void* p2);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_ip_ddl (void* p0, void* p1, int p2, int* p3);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_isSearchPatternObject (void* p0);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_isTargetRow (void* p0, void* p1);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_isTargetRowForConditionList (void* p0, void* p1, void* p2);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_setInfo (void* p0, void* p1, int p2, void* p3, int p4);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_setIP_hcol (void* p0, void* p1, void* p2);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void dam_setIP_hstmt (void* p0, void* p1);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_setOption (int p0, void* p1, int p2, int p3);

        /// <summary>
        /// Writes two UTF-16 names into the ushort* buffers, with ints through the int* arguments
        /// around them.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int damex_describeColW (void* p0, int* p1, int* p2, ushort* p3, int* p4, int* p5, ushort* p6, int* p7);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int damex_describeCond (void* p0, int* p1, void** p2, void** p3, void** p4);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int damex_describeLogicExp (void* p0, int* p1, void** p2, void** p3, void** p4);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int damex_describeScalarValExp (void* p0, sbyte* p1, void** p2);

        /// <summary>
        /// damex_describeVal returns two ints, a pointer, an int and two more pointers through its
        /// outputs; damex_describeValExp returns two ints and five pointers.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int damex_describeVal (void* p0, int* p1, int* p2, void** p3, int* p4, void** p5, void** p6);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int damex_describeValExp (void* p0, int* p1, int* p2, void** p3, void** p4, void** p5, void** p6, void** p7);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int damex_describeCaseValExp (void* p0, void** p1, void** p2, void** p3);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* damex_getFirstCaseElem (void* p0);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* damex_getNextCaseElem (void* p0);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int damex_describeCaseElem (void* p0, void** p1, void** p2, void** p3);

        /// <summary>
        /// damex_getFirstUpdateSet takes two pointers and a void** output. damex_getNextUpdateSet
        /// takes one pointer and the same kind of output, and both return void*.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* damex_getFirstUpdateSet (void* p0, void* p1, void** p2);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* damex_getNextUpdateSet (void* p0, void** p1);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* damex_getFirstValExp (void* p0);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* damex_getNextValExp (void* p0);

        /// <summary>
        /// The UTF-16 twin of _tm_trace: the first four arguments are the same and only the last
        /// buffer's element type differs.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void _tm_tracew (int p0, uint p1, sbyte* p2, int p3, ushort* p4);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int xo_make_array_type (int p0);

        /// <summary>
        /// Returns a UTF-16 pointer that CreateStringObjectFromWstr can turn into a managed string;
        /// a null pointer there gives an empty string, not null.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  ushort* dam_getFirstCommentW (void* p0);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  ushort* dam_getNextCommentW (void* p0);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int damex_addRowToTable (void* p0, void* p1);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* damex_allocRow (void* p0);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int damex_describeDeleteQuery (void* p0, void** p1, void** p2);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int damex_describeInsertQuery (void* p0, void** p1, void** p2, void** p3, void** p4);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int damex_describeOrderByExp (void* p0, int* p1, int* p2);

        /// <summary>
        /// Returns an int and five pointers through its outputs. The other damex_describe*Query
        /// calls take a handle and then two void** outputs for delete, four for insert, three for
        /// update and one for table, while union takes an int* and one void**.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int damex_describeSelectQuery (void* p0, int* p1, void** p2, void** p3, void** p4, void** p5, void** p6);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int damex_describeSelectTopClause (void* p0, int* p1, int* p2);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void damex_describeTableW (void* p0, int* p1, ushort* p2, ushort* p3, ushort* p4, ushort* p5, ushort* p6);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void damex_describeTableJoinInfo (void* p0, int* p1, void** p2);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int damex_describeTableQuery (void* p0, void** p1);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int damex_describeUnionQuery (void* p0, int* p1, void** p2);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int damex_describeUpdateQuery (void* p0, void** p1, void** p2, void** p3);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* damex_getColW (void* p0, ushort* p1);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* damex_getColByNum (void* p0, int p1);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* damex_getFirstCol (void* p0, int p1);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* damex_getFirstColInList (void* p0);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* damex_getFirstInsertRow (void* p0);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* damex_getFirstInsertValueExp (void* p0, void* p1);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* damex_getFirstTable (void* p0);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* damex_getNextCol (void* p0);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* damex_getNextColInList (void* p0);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* damex_getNextInsertRow (void* p0);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* damex_getNextInsertValueExp (void* p0);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* damex_getNextTable (void* p0);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* damex_getParentQuery (void* p0);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* damex_getQuery (void* p0);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int damex_getQueryType (void* p0);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* damex_getSetOfConditionLists (void* p0, int p1);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* damex_getTableW (void* p0, ushort* p1);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* damex_getTableByNum (void* p0, int p1);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int damex_isCorrelatedCol (void* p0);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_describeCondEx (void* p0, void* p1, int p2, int* p3, void** p4, int* p5, int* p6, void** p7);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int damex_describeDataChainVal (void* p0, void** p1, int* p2);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* damex_isTableSubQuery (void* p0);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* damex_getFirstTableQueryVal (void* p0);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* damex_getNextTableQueryVal (void* p0);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int damex_describeValExpExW (void* p0, ushort* p1, int* p2);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void dam_freeRowSet (void* p0);

        /// <summary>
        /// The plain add that ndam_addValToRow falls back to: statement, row, column, an int type
        /// code, the value pointer and its int length.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_addValToRow (void* p0, void* p1, void* p2, int p3, void* p4, int p5);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* dam_getCol (void* p0, sbyte* p1);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_getIPInfo (void* p0, void* p1, int p2, void* p3, int p4, int* p5);

        /// <summary>
        /// Has the same ushort*, ushort*, uint shape as wcsncpy above.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  ushort* oawcsncpy (ushort* p0, ushort* p1, uint p2);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  uint oambstowcs (ushort* p0, sbyte* p1, uint p2);

        /// <summary>
        /// C strlen: counts the bytes before the terminator and returns the count as a uint.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  uint strlen (sbyte* p0);

        /// <summary>
        /// Mirrors the (category, locale) shape of C setlocale and returns an 8-bit string pointer.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  sbyte* oasetlocale (int p0, sbyte* p1);

        /// <summary>
        /// The mutex calls pair up: IpCreateMutex returns the void* that IpLockMutex, IpUnlockMutex
        /// and IpDestroyMutex each take. The lock call returns a uint and the other two return an
        /// int.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* IpCreateMutex ();

        /// <summary>
        /// Declared with the @ prefix because new is a C# keyword. It takes a uint byte count and
        /// returns a void*, and delete below takes a single void*.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void* @new (uint p0);

        /// <summary>
        /// C atoi: parses the leading digits of an 8-bit string into an int and returns 0 when
        /// there are none.
        /// </summary>
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int atoi (sbyte* p0);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_describeScalar (void* p0, sbyte* p1, int* p2);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  void delete (void* p0);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int IpUnlockMutex (void* p0);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  uint IpLockMutex (void* p0);

        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int IpDestroyMutex (void* p0);

        /// <summary>
        /// Unlike the other adds, this one takes the UTF-16 buffer followed by four ints.
        /// ndam_addCharValToRow and ndam_addWCharValToRow put the length and then isAlias, isEx and
        /// isRes there, so strings are not routed through ndam_addValToRow.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_addCharValToRow (void* p0, void* p1, void* p2, int p3, ushort* p4, int p5, int p6, int p7, int p8);

        /// <summary>
        /// The only add that takes the column as an int rather than a pointer; ndam_addValToRow
        /// passes hCol here unchanged when isEx and isRes are both set.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int damex_addResValToRow (void* p0, void* p1, int p2, int p3, void* p4, int p5);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int damex_addColValToRow (void* p0, void* p1, void* p2, int p3, void* p4, int p5);

        [System.Runtime.InteropServices.DllImport(DamLib)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
        public static unsafe extern  int dam_addColAliasValToRow (void* p0, void* p1, void* p2, int p3, void* p4, int p5);

        /// <summary>
        /// Stores the handle in process-wide static state, so a later call overwrites it for every
        /// caller.
        /// </summary>
        public static void InitInterop(int tm_Handle)
        {
            interop_tm_Handle = tm_Handle;
        }
        /// <summary>
        /// Allocates through _xm_allocItem with no tree and a fixed final argument of 1;
        /// InteropFreeItem is its release counterpart.
        /// </summary>
        public unsafe static void* InteropAllocItem(System.UInt32 size)
        {
            return _xm_allocItem(null, size, 1);
        }
        /// <summary>
        /// Always returns null, so a caller can release and clear in one statement, for example p =
        /// InteropFreeItem(p). A null block is skipped without a native call.
        /// </summary>
        public unsafe static void* InteropFreeItem(void* block)
        {
            if (block != null)
                _xm_freeItem(block);
            return null;
        }

        /// <summary>
        /// Boxes one native value into a .NET object chosen by the type code. pData must point at
        /// data of the width that the case reads. lLen is used only by the byte-array cases, so
        /// string data must be null-terminated. Any code not listed gives null.
        /// </summary>
        public unsafe static Object GetNetTypesObject (int iXoType, void* pData, int lLen)
        {
            Object obj = null;
            switch(iXoType)
            {
            // For these codes the string is read up to the first zero char; a null pData gives an
            // empty string, not null.
            case -10:
            case -9:
            case -8:
                obj = new String((char*)pData);
                break;
            case -7:
                // Only one byte is tested, so any nonzero byte, not just 1, becomes true.
                if (*(byte*)pData != 0)
                    obj = (Boolean)true;
                else
                    obj = (Boolean)false;
                break;
            case -6:
                // The raw byte is kept unsigned, so a stored 0xFF comes back as 255.
                obj = (byte)(*(byte*)pData);
                break;
            case -5:
                obj = (Int64)(*(Int64*)pData);
                break;
            case -4:
            case -3:
            case -2:
                // Copies lLen bytes into a new array. A null pointer, or a length of zero or less,
                // gives null rather than an empty array; for example, lLen 3 gives a three-element
                // array.
                if ((pData != null) && (lLen > 0))
                    obj = Module.CreateByteArray((byte*)pData,lLen);
                else
                    obj = null;
                break;
            case -1:
            case 1:
            case 2:
            case 12:
                // These codes read an 8-bit string up to its first zero byte without looking at
                // lLen; a null pData gives an empty string.
                obj = new String((sbyte*)pData);
                break;
            // No object is built for 0 and 3, so the result stays null even when pData holds data.
            case 0:
            case 3:
                break;
            // Code 4 reads a 32-bit int, 5 a 16-bit short, 6 and 8 a double, and 7 a float, each
            // from the first element at pData.
            case 4:
                obj = (int)(*(int*)pData);
                break;
            case 5:
                short Value1 = ((short*)pData)[0];
                obj = Value1;
                break;
            case 6:
            case 8:
                Double m1 = ((Double*)pData)[0];
                obj = m1;
                break;
            case 7:
                float r1 = ((float*)pData)[0];
                obj = r1;
                break;
            // Codes 9, 10 and 11 all produce a full DateTime through CreateDateTimeObj, which applies
            // no defaults, so a DATE or TIME value must still carry a valid year, month and day.
            case 9:
            case 10:
            case 11:
                obj = Module.CreateDateTimeObj((_xo_tm*)pData);
                break;
            }
            return obj;
        }
        /// <summary>
        /// Boxes the int; the cast changes nothing.
        /// </summary>
        public static Object CreateIntegerObj(int iVal)
        {
            return (int)iVal;
        }
        /// <summary>
        /// Reads the ten-int layout that ConvertDateTimeToXoTm writes: seconds at byte 0, minutes
        /// at 4, hours at 8, day at 12, zero-based month at 16, year at 20 and the sub-second field
        /// at 36. The day-of-week, day-of-year and daylight fields at 24, 28 and 32 are ignored.
        /// </summary>
        public unsafe static Object CreateDateTimeObj (_xo_tm* ptmVal)
        {
            System.DateTime dt = new System.DateTime();
            // The month is stored zero-based, so 11 at byte 16 becomes 12. The field at 36 is
            // scaled by 0.000001 and truncated: 250000000 gives 250 milliseconds. Any field out of
            // range, such as a stored month of 12 that becomes 13, makes the DateTime constructor
            // throw ArgumentOutOfRangeException.
            dt = new System.DateTime(*(Int32*)((byte*)ptmVal+20), *(Int32*)((byte*)ptmVal+16)+1, *(Int32*)((byte*)ptmVal+12), *(Int32*)((byte*)ptmVal+8), *(Int32*)((byte*)ptmVal+4), *(Int32*)ptmVal, (int)(((*(Int32*)((byte*)ptmVal+36))*0.000001)));
            return dt;
        }
        /// <summary>
        /// Passes six 32-bit ints to the managed xo_type constructor in this order: the one at the
        /// start of the struct, then the five at int indices 66 to 70, which are byte offsets 264
        /// to 280.
        /// </summary>
        public unsafe static Object CreateXoTypeObj (xo_type* pxo_type_data)
        {
            return (Object)(new oanet.sql.xo_type(
                *((Int32*)pxo_type_data),
                *((Int32*)(pxo_type_data) + 66),
                *((Int32*)(pxo_type_data) + 67),
                *((Int32*)(pxo_type_data) + 68),
                *((Int32*)(pxo_type_data) + 69),
                *((Int32*)(pxo_type_data) + 70)
                )
            );
        }
        /// <summary>
        /// The argument sets capacity only; the returned builder is empty with Length 0. An iLen of
        /// 0 is valid, and a negative iLen throws ArgumentOutOfRangeException.
        /// </summary>
        public static Object CreateStringBuliderObj (int iLen)
        {
            return new System.Text.StringBuilder(iLen);
        }
        /// <summary>
        /// Replaces rather than appends: Length is reset to 0 first, so the builder ends up holding
        /// exactly the converted buffer. A null builder is returned as null without reading szBuf,
        /// and a null szBuf leaves the builder empty. Append returns the same instance, so the
        /// result is pObj itself.
        /// </summary>
        public unsafe static System.Text.StringBuilder AppendStringBuilder (System.Text.StringBuilder pObj, sbyte* szBuf)
        {
            if (pObj != null)
            {
                pObj.Length = 0;
                String pszBuf;
                pszBuf = new String(szBuf);
                if (pszBuf != null)
                    pObj = pObj.Append(pszBuf);
            }
            return pObj;
        }
        /// <summary>
        /// Follows the same replace-not-append rule as AppendStringBuilder, for a UTF-16 buffer
        /// read up to its first zero char.
        /// </summary>
        public unsafe static System.Text.StringBuilder AppendStringBuilderFromWstr (System.Text.StringBuilder pObj, ushort* wszBuf)
        {
            if (pObj != null)
            {
                pObj.Length = 0;
                pObj = pObj.Append(new String((char*)(wszBuf)));
            }
            return pObj;
        }

        /// <summary>
        /// Writes the layout CreateDateTimeObj reads, plus the fields it ignores: day of week at 24
        /// (DayOfWeek, Sunday 0 to Saturday 6), the 1-based day of year at 28 and a daylight flag
        /// at 32. For example, 14:05:09 in March stores 9, 5 and 14 at bytes 0, 4 and 8, and 2 at
        /// byte 16. Milliseconds are multiplied by 1,000,000; the largest, 999, gives 999000000,
        /// which fits in an Int32.
        /// </summary>
        public unsafe static void ConvertDateTimeToXoTm (ref System.DateTime pColVal, _xo_tm* pXoTm)
        {
            (*(Int32*)(pXoTm + 00)) = pColVal.Second;
            (*(Int32*)((byte*)pXoTm + 4)) = pColVal.Minute;
            (*(Int32*)((byte*)pXoTm + 8)) = pColVal.Hour;
            (*(Int32*)((byte*)pXoTm + 12)) = pColVal.Day;
            (*(Int32*)((byte*)pXoTm + 16)) = pColVal.Month - 1;
            (*(Int32*)((byte*)pXoTm + 20)) = pColVal.Year;
            (*(Int32*)((byte*)pXoTm + 24)) = (int) pColVal.DayOfWeek;
            (*(Int32*)((byte*)pXoTm + 28)) = pColVal.DayOfYear;
            // The flag is 1 or 0 according to the local time zone of the machine running the code,
            // so the same value can store different flags on machines in different zones.
            if (System.TimeZone.CurrentTimeZone.IsDaylightSavingTime(pColVal) == true)
                (*(Int32*)((byte*)pXoTm + 32)) = 1;
            else
                (*(Int32*)((byte*)pXoTm + 32)) = 0;
            (*(Int32*)((byte*)pXoTm + 36)) = pColVal.Millisecond * 1000000;
        }

        /// <summary>
        /// Copies an 8-bit null-terminated buffer into a new managed string; a null pointer gives
        /// an empty string.
        /// </summary>
        public unsafe static String CreateStringObject (sbyte* szStr)
        {
            String pszStr;
            pszStr = new String(szStr);
            return pszStr;
        }
        /// <summary>
        /// Copies a UTF-16 buffer up to its first zero char; a null pointer gives an empty string.
        /// </summary>
        public unsafe static String CreateStringObjectFromWstr (ushort* wszStr)
        {
            String pszStr;
            pszStr = new String((char*)wszStr);
            return pszStr;
        }
        /// <summary>
        /// Copies lLen bytes one at a time. An lLen of 0 gives an empty array, and a negative lLen
        /// throws OverflowException when the array is created, before any byte is read.
        /// </summary>
        public unsafe static Object CreateByteArray (byte* pData, int lLen)
        {
            Int32 nI;
            byte[] cBytes = new byte[lLen];
            cBytes.Initialize();
            for (nI = 0; nI < lLen; nI++)
            {
                cBytes[nI] = *(byte*)(nI + pData);
            }
            return cBytes;
        }
       /// <summary>
       /// Frees the GCHandle that InitScalarFunctionsHandle stored as a 32-bit int at byte 260 of
       /// the struct, then zeroes that slot. After the zeroing, a second call would convert zero to
       /// a GCHandle, which throws InvalidOperationException.
       /// </summary>
       public unsafe static void FreeScalarFunctionsHandle (net_scalar_functions_struct* t)
        {
            IntPtr hGCH1;
            net_scalar_functions_struct* hGCH = (net_scalar_functions_struct*)((byte*)t + 260);;
            hGCH1 = ((System.IntPtr)(*(int*)((nint)(hGCH))));
            System.Runtime.InteropServices.GCHandle hGC = (System.Runtime.InteropServices.GCHandle)hGCH1;
            hGC.Free();
            *(int*)((nint)(hGCH)) = 0;
        }

        /// <summary>
        /// Allocates a GCHandle with no target, stores it as a 32-bit int at byte 136 and returns
        /// the same pointer. It must run before FreeConnectionHandle, and the handle stays
        /// allocated in the runtime handle table until that call.
        /// </summary>
        public unsafe static net_connection_struct* InitConnectionHandle (net_connection_struct* t)
        {
            net_connection_struct* hGCH = (net_connection_struct*)((byte*)t + 136);
            *(int*)((nint)(hGCH)) = ((System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(null))).ToInt32();
            return t;
        }
        /// <summary>
        /// Reverses InitConnectionHandle: it turns the int at byte 136 back into a GCHandle, frees
        /// it and zeroes the slot, so the struct no longer holds a freed handle value.
        /// </summary>
        public unsafe static void FreeConnectionHandle (net_connection_struct* t)
        {
            IntPtr hGCH1;
            net_connection_struct* hGCH = (net_connection_struct*)((byte*)t + 136);;
            hGCH1 = ((System.IntPtr)(*(int*)((nint)(hGCH))));
            System.Runtime.InteropServices.GCHandle hGC = (System.Runtime.InteropServices.GCHandle)hGCH1;
            hGC.Free();
            *(int*)((nint)(hGCH)) = 0;
        }
        /// <summary>
        /// Does the same as InitConnectionHandle, but for the slot at byte 260 of the scalar
        /// functions struct; FreeScalarFunctionsHandle releases it.
        /// </summary>
        public unsafe static net_scalar_functions_struct* InitScalarFunctionsHandle (net_scalar_functions_struct* t)
        {
            net_scalar_functions_struct* hGCH = (net_scalar_functions_struct*)((byte*)t + 260);
            *(int*)((nint)(hGCH)) = ((System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(null))).ToInt32();
            return t;
        }
        /// <summary>
        /// Reads a GCHandle from the first 32-bit int at t, points it at pClass and returns t. The
        /// handle must already be allocated and not yet freed, because setting Target on an
        /// unallocated handle throws InvalidOperationException.
        /// </summary>
        public unsafe static cf* SetIpTarget (cf* t, oanet.sql.ip pClass)
        {
            IntPtr hGCH1;
            hGCH1 = ((System.IntPtr)(*(int*)((nint)(t))));
            System.Runtime.InteropServices.GCHandle hGC = (System.Runtime.InteropServices.GCHandle)hGCH1;
            hGC.Target = pClass;
            return t;
        }
        /// <summary>
        /// Reads the same slot as SetIpTarget and casts the target back. A handle whose target was
        /// never set gives null, and a target of another type throws InvalidCastException.
        /// </summary>
        public unsafe static oanet.sql.ip GetIpTarget (cf* t)
        {
            IntPtr hGCH1;
            hGCH1 = ((System.IntPtr)(*(int*)((nint)(t))));
            System.Runtime.InteropServices.GCHandle hGC = (System.Runtime.InteropServices.GCHandle)hGCH1;
            return (oanet.sql.ip)hGC.Target;
        }
        /// <summary>
        /// Frees the GCHandle held in the first 32-bit int at t and zeroes it, the same release
        /// step as FreeConnectionHandle but at offset 0.
        /// </summary>
        public unsafe static void FreeHandle (cb* t)
        {
            IntPtr hGCH1;
            hGCH1 = ((System.IntPtr)(*(int*)((nint)(t))));
            System.Runtime.InteropServices.GCHandle hGC = (System.Runtime.InteropServices.GCHandle)hGCH1;
            hGC.Free();
            *(int*)((nint)(t)) = 0;
        }

        /// <summary>
        /// Builds a managed schema object from a native object of the given kind. Each field has a
        /// 32-bit marker four bytes before its value. A marker of -1 gives null for a string and -1
        /// for a number, so an absent field stays distinct from an empty or zero one. The raw
        /// address is passed as the final int.
        /// </summary>
        public unsafe static Object CreateSchemaObjFromObjW (int iType, void* pSearchObj)
        {
            Object obj;
            switch(iType)
            {
            // Kind 1 reads eight inline UTF-16 strings. The gap from each value to the next marker
            // gives the buffer size: from 28 to the marker at 288 is 260 bytes, or 130 chars,
            // while the fifth and sixth strings get 512 bytes, or 256 chars.
            case 1:
                obj = new oanet.sql.schemaobj_table(
                ((*((Int32*)pSearchObj + 6)) != -1) ? (Module.CreateStringObjectFromWstr((ushort*)((byte*)pSearchObj + 28))) : null,
                ((*((Int32*)pSearchObj + 72)) != -1) ? (Module.CreateStringObjectFromWstr((ushort*)((byte*)pSearchObj + 292))) : null,
                ((*((Int32*)pSearchObj + 138)) != -1) ? (Module.CreateStringObjectFromWstr((ushort*)((byte*)pSearchObj + 556))) : null,
                ((*((Int32*)pSearchObj + 204)) != -1) ? (Module.CreateStringObjectFromWstr((ushort*)((byte*)pSearchObj + 820))) : null,
                ((*((Int32*)pSearchObj + 270)) != -1) ? (Module.CreateStringObjectFromWstr((ushort*)((byte*)pSearchObj + 1084))) : null,
                ((*((Int32*)pSearchObj + 399)) != -1) ? (Module.CreateStringObjectFromWstr((ushort*)((byte*)pSearchObj + 1600))) : null,
                ((*((Int32*)pSearchObj + 528)) != -1) ? (Module.CreateStringObjectFromWstr((ushort*)((byte*)pSearchObj + 2116))) : null,
                ((*((Int32*)pSearchObj + 594)) != -1) ? (Module.CreateStringObjectFromWstr((ushort*)((byte*)pSearchObj + 2380))) : null,
                (int)pSearchObj);
                break;
            case 2:
                // Unlike the other kinds, column strings are read through a pointer stored at the
                // value offset, not from an inline buffer. For example, the 32-bit value at byte
                // 28 is the address of the table qualifier. The narrow spacing of markers (3 integers
                // for a string, 2 for a short or int) matches this pointer-sized layout.
                obj = new oanet.sql.schemaobj_column(
                ((*((Int32*)pSearchObj + 6)) != -1) ? (Module.CreateStringObjectFromWstr((ushort*)(*(Int32*)((byte*)pSearchObj + 28)))) : null,
                ((*((Int32*)pSearchObj + 9)) != -1) ? (Module.CreateStringObjectFromWstr((ushort*)(*(Int32*)((byte*)pSearchObj + 40)))) : null,
                ((*((Int32*)pSearchObj + 12)) != -1) ? (Module.CreateStringObjectFromWstr((ushort*)(*(Int32*)((byte*)pSearchObj + 52)))) : null,
                ((*((Int32*)pSearchObj + 15)) != -1) ? (Module.CreateStringObjectFromWstr((ushort*)(*(Int32*)((byte*)pSearchObj + 64)))) : null,
                ((*((Int32*)pSearchObj + 18)) != -1) ? (*(short*)((byte*)pSearchObj + 76)) : (short)-1,
                ((*((Int32*)pSearchObj + 20)) != -1) ? (Module.CreateStringObjectFromWstr((ushort*)(*(Int32*)((byte*)pSearchObj + 84)))) : null,
                ((*((Int32*)pSearchObj + 23)) != -1) ? (*(Int32*)((byte*)pSearchObj + 96)) : -1,
                ((*((Int32*)pSearchObj + 25)) != -1) ? (*(Int32*)((byte*)pSearchObj + 104)) : -1,
                ((*((Int32*)pSearchObj + 27)) != -1) ? (*(short*)((byte*)pSearchObj + 112)) : (short)-1,
                ((*((Int32*)pSearchObj + 29)) != -1) ? (*(short*)((byte*)pSearchObj + 120)) : (short)-1,
                ((*((Int32*)pSearchObj + 31)) != -1) ? (*(short*)((byte*)pSearchObj + 128)) : (short)-1,
                ((*((Int32*)pSearchObj + 33)) != -1) ? (*(short*)((byte*)pSearchObj + 136)) : (short)-1,
                ((*((Int32*)pSearchObj + 35)) != -1) ? (Module.CreateStringObjectFromWstr((ushort*)(*(Int32*)((byte*)pSearchObj + 144)))) : null,
                ((*((Int32*)pSearchObj + 38)) != -1) ? (Module.CreateStringObjectFromWstr((ushort*)(*(Int32*)((byte*)pSearchObj + 156)))) : null,
                ((*((Int32*)pSearchObj + 41)) != -1) ? (*(short*)((byte*)pSearchObj + 168)) : (short)-1,
                ((*((Int32*)pSearchObj + 43)) != -1) ? (*(short*)((byte*)pSearchObj + 176)) : (short)-1,
                ((*((Int32*)pSearchObj + 45)) != -1) ? (Module.CreateStringObjectFromWstr((ushort*)(*(Int32*)((byte*)pSearchObj + 184)))) : null,
                (int)pSearchObj);
                break;
            // Kind 3 puts its first marker at byte 20, four bytes earlier than kinds 1, 2, 5 and
            // 6, so offsets cannot be copied between those groups. Each short or int takes an
            // 8-byte slot, marker then value, as at 812 and 816. The strings at 1632 and 1656 are
            // read with the 8-bit reader.
            case 3:
                obj = new oanet.sql.schemaobj_stat(
                ((*((Int32*)pSearchObj + 5)) != -1) ? (Module.CreateStringObjectFromWstr((ushort*)((byte*)pSearchObj + 24))) : null,
                ((*((Int32*)pSearchObj + 71)) != -1) ? (Module.CreateStringObjectFromWstr((ushort*)((byte*)pSearchObj + 288))) : null,
                ((*((Int32*)pSearchObj + 137)) != -1) ? (Module.CreateStringObjectFromWstr((ushort*)((byte*)pSearchObj + 552))) : null,
                ((*((Int32*)pSearchObj + 203)) != -1) ? (*(short*)((byte*)pSearchObj + 816)) : (short)-1,
                ((*((Int32*)pSearchObj + 205)) != -1) ? (Module.CreateStringObjectFromWstr((ushort*)((byte*)pSearchObj + 824))) : null,
                ((*((Int32*)pSearchObj + 271)) != -1) ? (Module.CreateStringObjectFromWstr((ushort*)((byte*)pSearchObj + 1088))) : null,
                ((*((Int32*)pSearchObj + 337)) != -1) ? (*(short*)((byte*)pSearchObj + 1352)) : (short)-1,
                ((*((Int32*)pSearchObj + 339)) != -1) ? (*(short*)((byte*)pSearchObj + 1360)) : (short)-1,
                ((*((Int32*)pSearchObj + 341)) != -1) ? (Module.CreateStringObjectFromWstr((ushort*)((byte*)pSearchObj + 1368))) : null,
                ((*((Int32*)pSearchObj + 407)) != -1) ? (Module.CreateStringObject((sbyte*)((byte*)pSearchObj + 1632))) : null,
                ((*((Int32*)pSearchObj + 409)) != -1) ? (*(Int32*)((byte*)pSearchObj + 1640)) : -1,
                ((*((Int32*)pSearchObj + 411)) != -1) ? (*(Int32*)((byte*)pSearchObj + 1648)) : -1,
                ((*((Int32*)pSearchObj + 413)) != -1) ? (Module.CreateStringObject((sbyte*)((byte*)pSearchObj + 1656))) : null,
                (int)pSearchObj);
                break;
            // Kind 4 shares kind 3's starting offset. It reads eight 260-byte UTF-16 strings from
            // byte 24, shorts at 2136, 2144 and 2152, then two more strings at 2160 and 2424.
            case 4:
                obj = new oanet.sql.schemaobj_fkey(
                ((*((Int32*)pSearchObj + 5)) != -1) ? (Module.CreateStringObjectFromWstr((ushort*)((byte*)pSearchObj + 24))) : null,
                ((*((Int32*)pSearchObj + 71)) != -1) ? (Module.CreateStringObjectFromWstr((ushort*)((byte*)pSearchObj + 288))) : null,
                ((*((Int32*)pSearchObj + 137)) != -1) ? (Module.CreateStringObjectFromWstr((ushort*)((byte*)pSearchObj + 552))) : null,
                ((*((Int32*)pSearchObj + 203)) != -1) ? (Module.CreateStringObjectFromWstr((ushort*)((byte*)pSearchObj + 816))) : null,
                ((*((Int32*)pSearchObj + 269)) != -1) ? (Module.CreateStringObjectFromWstr((ushort*)((byte*)pSearchObj + 1080))) : null,
                ((*((Int32*)pSearchObj + 335)) != -1) ? (Module.CreateStringObjectFromWstr((ushort*)((byte*)pSearchObj + 1344))) : null,
                ((*((Int32*)pSearchObj + 401)) != -1) ? (Module.CreateStringObjectFromWstr((ushort*)((byte*)pSearchObj + 1608))) : null,
                ((*((Int32*)pSearchObj + 467)) != -1) ? (Module.CreateStringObjectFromWstr((ushort*)((byte*)pSearchObj + 1872))) : null,
                ((*((Int32*)pSearchObj + 533)) != -1) ? (*(short*)((byte*)pSearchObj + 2136)) : (short)-1,
                ((*((Int32*)pSearchObj + 535)) != -1) ? (*(short*)((byte*)pSearchObj + 2144)) : (short)-1,
                ((*((Int32*)pSearchObj + 537)) != -1) ? (*(short*)((byte*)pSearchObj + 2152)) : (short)-1,
                ((*((Int32*)pSearchObj + 539)) != -1) ? (Module.CreateStringObjectFromWstr((ushort*)((byte*)pSearchObj + 2160))) : null,
                ((*((Int32*)pSearchObj + 605)) != -1) ? (Module.CreateStringObjectFromWstr((ushort*)((byte*)pSearchObj + 2424))) : null,
                (int)pSearchObj);
                break;
            // Kind 5 starts at the same offset as kind 1. After three strings come ints at 820,
            // 828 and 836 and a short at 844, then a 512-byte string at 852 and a last string at
            // 1368.
            case 5:
                obj = new oanet.sql.schemaobj_proc(
                ((*((Int32*)pSearchObj + 6)) != -1) ? (Module.CreateStringObjectFromWstr((ushort*)((byte*)pSearchObj + 28))) : null,
                ((*((Int32*)pSearchObj + 72)) != -1) ? (Module.CreateStringObjectFromWstr((ushort*)((byte*)pSearchObj + 292))) : null,
                ((*((Int32*)pSearchObj + 138)) != -1) ? (Module.CreateStringObjectFromWstr((ushort*)((byte*)pSearchObj + 556))) : null,
                ((*((Int32*)pSearchObj + 204)) != -1) ? (*(Int32*)((byte*)pSearchObj + 820)) : -1,
                ((*((Int32*)pSearchObj + 206)) != -1) ? (*(Int32*)((byte*)pSearchObj + 828)) : -1,
                ((*((Int32*)pSearchObj + 208)) != -1) ? (*(Int32*)((byte*)pSearchObj + 836)) : -1,
                ((*((Int32*)pSearchObj + 210)) != -1) ? (*(short*)((byte*)pSearchObj + 844)) : (short)-1,
                ((*((Int32*)pSearchObj + 212)) != -1) ? (Module.CreateStringObjectFromWstr((ushort*)((byte*)pSearchObj + 852))) : null,
                ((*((Int32*)pSearchObj + 341)) != -1) ? (Module.CreateStringObjectFromWstr((ushort*)((byte*)pSearchObj + 1368))) : null,
                (int)pSearchObj);
                break;
            // Kind 6 reads four strings, shorts at 1084 and 1092, a string at 1100, ints at 1364
            // and 1372 and shorts at 1380 to 1396. It then reads a 512-byte string at 1404 and a
            // last one at 1920.
            case 6:
                obj = new oanet.sql.schemaobj_proccolumn(
                ((*((Int32*)pSearchObj + 6)) != -1) ? (Module.CreateStringObjectFromWstr((ushort*)((byte*)pSearchObj + 28))) : null,
                ((*((Int32*)pSearchObj + 72)) != -1) ? (Module.CreateStringObjectFromWstr((ushort*)((byte*)pSearchObj + 292))) : null,
                ((*((Int32*)pSearchObj + 138)) != -1) ? (Module.CreateStringObjectFromWstr((ushort*)((byte*)pSearchObj + 556))) : null,
                ((*((Int32*)pSearchObj + 204)) != -1) ? (Module.CreateStringObjectFromWstr((ushort*)((byte*)pSearchObj + 820))) : null,
                ((*((Int32*)pSearchObj + 270)) != -1) ? (*(short*)((byte*)pSearchObj + 1084)) : (short)-1,
                ((*((Int32*)pSearchObj + 272)) != -1) ? (*(short*)((byte*)pSearchObj + 1092)) : (short)-1,
                ((*((Int32*)pSearchObj + 274)) != -1) ? (Module.CreateStringObjectFromWstr((ushort*)((byte*)pSearchObj + 1100))) : null,
                ((*((Int32*)pSearchObj + 340)) != -1) ? (*(Int32*)((byte*)pSearchObj + 1364)) : -1,
                ((*((Int32*)pSearchObj + 342)) != -1) ? (*(Int32*)((byte*)pSearchObj + 1372)) : -1,
                ((*((Int32*)pSearchObj + 344)) != -1) ? (*(short*)((byte*)pSearchObj + 1380)) : (short)-1,
                ((*((Int32*)pSearchObj + 346)) != -1) ? (*(short*)((byte*)pSearchObj + 1388)) : (short)-1,
                ((*((Int32*)pSearchObj + 348)) != -1) ? (*(short*)((byte*)pSearchObj + 1396)) : (short)-1,
                ((*((Int32*)pSearchObj + 350)) != -1) ? (Module.CreateStringObjectFromWstr((ushort*)((byte*)pSearchObj + 1404))) : null,
                ((*((Int32*)pSearchObj + 479)) != -1) ? (Module.CreateStringObjectFromWstr((ushort*)((byte*)pSearchObj + 1920))) : null,
                (int)pSearchObj);
                break;
            // Kinds 7, 8 and 9 build nothing and return null straight from the switch, as does any
            // kind not listed.
            case 7:
                return null;
            case 8:
                return null;
            case 9:
                return null;
            // Kind 10 reads six of kind 4's offsets: the first four strings, the short at 2136 and
            // the string at 2424. Offsets edited in one of these two cases need checking against
            // the other.
            case 10:
                obj = new oanet.sql.schemaobj_pkey(
                ((*((Int32*)pSearchObj + 5)) != -1) ? (Module.CreateStringObjectFromWstr((ushort*)((byte*)pSearchObj + 24))) : null,
                ((*((Int32*)pSearchObj + 71)) != -1) ? (Module.CreateStringObjectFromWstr((ushort*)((byte*)pSearchObj + 288))) : null,
                ((*((Int32*)pSearchObj + 137)) != -1) ? (Module.CreateStringObjectFromWstr((ushort*)((byte*)pSearchObj + 552))) : null,
                ((*((Int32*)pSearchObj + 203)) != -1) ? (Module.CreateStringObjectFromWstr((ushort*)((byte*)pSearchObj + 816))) : null,
                ((*((Int32*)pSearchObj + 533)) != -1) ? (*(short*)((byte*)pSearchObj + 2136)) : (short)-1,
                ((*((Int32*)pSearchObj + 605)) != -1) ? (Module.CreateStringObjectFromWstr((ushort*)((byte*)pSearchObj + 2424))) : null,
                (int)pSearchObj);
                break;
            default:
                return null;
            }
            return obj;
        }
    

        /// <summary>
        /// The native trace handle that InitInterop keeps.
        /// </summary>
        public static int interop_tm_Handle;

        /// <summary>
        /// The kind of a native search object (DAMOBJ_TYPE_*), held as the 32-bit int at byte 0.
        /// </summary>
        public unsafe static int GetSchemaType (int pSearchObj)
        {
            // The int is used as an address and read directly, so it must point at a live native
            // object or the read faults.
            return *(Int32*)pSearchObj;
        }

        /// <summary>
        /// The typed adds of ndam all come here. isAlias takes hCol as a column alias, isEx with
        /// isRes as a result column number, isEx alone as a damex column, and none of them as a
        /// column handle.
        /// </summary>
        private unsafe static int ndam_addValToRow (int hstmt, int hRow, int hCol, int iXoType, void* pColVal, int lColValLen, int isAlias, int isEx, int isRes)
        {
            // The order of the checks decides precedence: isAlias wins even when isEx and isRes
            // are also set, and isRes without isEx has no effect. For example, isAlias 0, isEx 0
            // and isRes 1 reach the plain dam_addValToRow at the end.
            if (isAlias != 0)
                return dam_addColAliasValToRow((void*)hstmt, (void*)hRow, (void*)hCol, iXoType, pColVal, lColValLen);
            if (isEx != 0 && isRes != 0)
                return damex_addResValToRow((void*)hstmt, (void*)hRow, hCol, iXoType, pColVal, lColValLen);
            if (isEx != 0)
                return damex_addColValToRow((void*)hstmt, (void*)hRow, (void*)hCol, iXoType, pColVal, lColValLen);
            return dam_addValToRow((void*)hstmt, (void*)hRow, (void*)hCol, iXoType, pColVal, lColValLen);
        }
        public unsafe static int ndam_addBinaryValToRow (int hstmt, int hRow, int hCol, byte[] pColVal, int lColValLen, int isAlias, int isEx, int isRes)
        {
            // fixed pins the array only for the length of the call, and a null or empty array
            // gives a null pointer. lColValLen is passed as given, so it must not exceed
            // pColVal.Length.
            fixed (byte* p = pColVal)
                return ndam_addValToRow(hstmt, hRow, hCol, oanet.sql.OaSqlConstants.XO_TYPE_BINARY, p, lColValLen, isAlias, isEx, isRes);
        }
        public unsafe static int ndam_addCharValToRow (int hstmt, int hRow, int hCol, String pColVal, int lColValLen, int isAlias, int isEx, int isRes)
        {
            // Does not go through ndam_addValToRow; it hands all three flags to
            // dam_addCharValToRow. The pinned string gives a null-terminated UTF-16 pointer, and a
            // null string gives a null pointer.
            fixed (char* p = pColVal)
                return dam_addCharValToRow((void*)hstmt, (void*)hRow, (void*)hCol, oanet.sql.OaSqlConstants.XO_TYPE_CHAR, (ushort*)p, lColValLen, isAlias, isEx, isRes);
        }
        /// <summary>
        /// Differs from ndam_addCharValToRow only in passing XO_TYPE_WCHAR; both send the same
        /// UTF-16 buffer.
        /// </summary>
        public unsafe static int ndam_addWCharValToRow (int hstmt, int hRow, int hCol, String pColVal, int lColValLen, int isAlias, int isEx, int isRes)
        {
            fixed (char* p = pColVal)
                return dam_addCharValToRow((void*)hstmt, (void*)hRow, (void*)hCol, oanet.sql.OaSqlConstants.XO_TYPE_WCHAR, (ushort*)p, lColValLen, isAlias, isEx, isRes);
        }
        public unsafe static int ndam_addIntValToRow (int hstmt, int hRow, int hCol, int iColVal, int lColValLen, int isAlias, int isEx, int isRes)
        {
            // The pointer is to the method's own parameter, so it is valid only until the native
            // call returns; the same holds for the other scalar adds below.
            return ndam_addValToRow(hstmt, hRow, hCol, oanet.sql.OaSqlConstants.XO_TYPE_INTEGER, &iColVal, lColValLen, isAlias, isEx, isRes);
        }
        public unsafe static int ndam_addBigIntValToRow (int hstmt, int hRow, int hCol, long i64ColVal, int lColValLen, int isAlias, int isEx, int isRes)
        {
            // Passes the address of an 8-byte long. lColValLen is forwarded as given, not set from
            // the size of the type.
            return ndam_addValToRow(hstmt, hRow, hCol, oanet.sql.OaSqlConstants.XO_TYPE_BIGINT, &i64ColVal, lColValLen, isAlias, isEx, isRes);
        }
        public unsafe static int ndam_addShortValToRow (int hstmt, int hRow, int hCol, short sColVal, int lColValLen, int isAlias, int isEx, int isRes)
        {
            return ndam_addValToRow(hstmt, hRow, hCol, oanet.sql.OaSqlConstants.XO_TYPE_SMALLINT, &sColVal, lColValLen, isAlias, isEx, isRes);
        }
        public unsafe static int ndam_addTinyintValToRow (int hstmt, int hRow, int hCol, byte byColVal, int lColValLen, int isAlias, int isEx, int isRes)
        {
            return ndam_addValToRow(hstmt, hRow, hCol, oanet.sql.OaSqlConstants.XO_TYPE_TINYINT, &byColVal, lColValLen, isAlias, isEx, isRes);
        }
        public unsafe static int ndam_addBitValToRow (int hstmt, int hRow, int hCol, bool bColVal, int lColValLen, int isAlias, int isEx, int isRes)
        {
            // The bool becomes exactly one byte holding 1 or 0, so the native side never sees any
            // other bit pattern.
            byte byColVal = (byte)(bColVal ? 1 : 0);
            return ndam_addValToRow(hstmt, hRow, hCol, oanet.sql.OaSqlConstants.XO_TYPE_BIT, &byColVal, lColValLen, isAlias, isEx, isRes);
        }
        public unsafe static int ndam_addFloatValToRow (int hstmt, int hRow, int hCol, float fColVal, int lColValLen, int isAlias, int isEx, int isRes)
        {
            return ndam_addValToRow(hstmt, hRow, hCol, oanet.sql.OaSqlConstants.XO_TYPE_REAL, &fColVal, lColValLen, isAlias, isEx, isRes);
        }
        public unsafe static int ndam_addDoubleValToRow (int hstmt, int hRow, int hCol, double dColVal, int lColValLen, int isAlias, int isEx, int isRes)
        {
            return ndam_addValToRow(hstmt, hRow, hCol, oanet.sql.OaSqlConstants.XO_TYPE_DOUBLE, &dColVal, lColValLen, isAlias, isEx, isRes);
        }
        public unsafe static int ndam_addTimeStampValToRow (int hstmt, int hRow, int hCol, ref DateTime pColVal, int lColValLen, int isAlias, int isEx, int isRes)
        {
            // ConvertDateTimeToXoTm writes the DateTime into a stack _xo_tm, and that struct's
            // address is passed. Like the scalar values, this copy lives only until the method
            // returns. ref avoids copying the caller's DateTime, and the method does not change
            // it.
            _xo_tm xoTm;
            ConvertDateTimeToXoTm(ref pColVal, &xoTm);
            return ndam_addValToRow(hstmt, hRow, hCol, oanet.sql.OaSqlConstants.XO_TYPE_TIMESTAMP, &xoTm, lColValLen, isAlias, isEx, isRes);
        }
    }
