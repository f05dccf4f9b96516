/*
 * Gives managed callers a flat set of static calls into the native engine exposed through Module,
 * with every native object (statement, row, column, condition list, query, table) held as a plain
 * int handle. Each wrapper casts its int handles to void* (or XM_Tree* in one case), forwards
 * them, and casts any returned pointer back to int so it can be fed into the next call. The
 * value-adding wrappers all route to a few Module.ndam_add*ValToRow entry points and differ only
 * in three trailing int flags. Iteration works by calling a getFirst method and then repeated
 * getNext methods on the same handle. Wide strings and schema objects are the only results turned
 * into managed objects, and both become null when the native result is empty.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System;

/// <summary>
/// Exception type with one extra public string field for a message; being internal, it is visible
/// only inside this assembly.
/// </summary>
internal class OaException : System.Exception {
    
    /// <summary>
    /// Message text kept apart from System.Exception; the constructor never sets it, so it stays
    /// null until assigned.
    /// </summary>
    public string m_sMesg;
    
    /// <summary>
    /// Parameterless constructor that calls the base System.Exception constructor with no message,
    /// so Message keeps the base default.
    /// </summary>
    public OaException() {
    }
}

namespace openaccess
{
/// <summary>
/// Holds no state of its own; every member is static and returns the native result unchanged apart
/// from pointer-to-int casts and string or schema conversion. All state, including iteration
/// positions, lives behind the handles passed in.
/// </summary>
public class ndam {

    /// <summary>
    /// Takes and returns a plain int type code with no pointer casting; the value is forwarded to
    /// Module.xo_make_array_type as is.
    /// </summary>
    public static int xo_make_array_type(int iXoType) {
        return Module.xo_make_array_type(iXoType);
    }
    
    /// <summary>
    /// Base form of the add-value family: the three trailing zeros select a plain column handle in
    /// hCol. The ColAlias variants set the first flag to 1, and the damex variants set the second
    /// flag and, for Res, the third.
    /// </summary>
    public static int dam_addBinaryValToRow(int hstmt, int hRow, int hCol, byte[] pColVal, int lColValLen) {
        return Module.ndam_addBinaryValToRow(hstmt, hRow, hCol, pColVal, lColValLen, 0, 0, 0);
    }
    
    /// <summary>
    /// Same routing as the binary version but passes a managed string; how it is converted to
    /// native characters is decided inside Module.ndam_addCharValToRow.
    /// </summary>
    public static int dam_addCharValToRow(int hstmt, int hRow, int hCol, string pColVal, int lColValLen) {
        return Module.ndam_addCharValToRow(hstmt, hRow, hCol, pColVal, lColValLen, 0, 0, 0);
    }
    
    /// <summary>
    /// First trailing flag is 1 here, so the third argument is passed as a column-alias handle
    /// rather than a column handle; otherwise identical to dam_addBinaryValToRow.
    /// </summary>
    public static int dam_addColAliasBinaryValToRow(int hstmt, int hRow, int hColAlias, byte[] pColVal, int lColValLen) {
        return Module.ndam_addBinaryValToRow(hstmt, hRow, hColAlias, pColVal, lColValLen, 1, 0, 0);
    }
    
    public static int dam_addColAliasCharValToRow(int hstmt, int hRow, int hColAlias, string pColVal, int lColValLen) {
        return Module.ndam_addCharValToRow(hstmt, hRow, hColAlias, pColVal, lColValLen, 1, 0, 0);
    }
    
    /// <summary>
    /// Alias variant for 32-bit integers: flags 1,0,0, with the value passed by value.
    /// </summary>
    public static int dam_addColAliasIntValToRow(int hstmt, int hRow, int hColAlias, int pColVal, int lColValLen) {
        return Module.ndam_addIntValToRow(hstmt, hRow, hColAlias, pColVal, lColValLen, 1, 0, 0);
    }

    /// <summary>
    /// Alias variant for 64-bit integers; the long is forwarded unchanged with flags 1,0,0.
    /// </summary>
    public static int dam_addColAliasBigIntValToRow(int hstmt, int hRow, int hColAlias, long pColVal, int lColValLen)
    {
        return Module.ndam_addBigIntValToRow(hstmt, hRow, hColAlias, pColVal, lColValLen, 1, 0, 0);
    }

    public static int dam_addColAliasDoubleValToRow(int hstmt, int hRow, int hColAlias, double pColVal, int lColValLen) {
        return Module.ndam_addDoubleValToRow(hstmt, hRow, hColAlias, pColVal, lColValLen, 1, 0, 0);
    }
    
    public static int dam_addColAliasFloatValToRow(int hstmt, int hRow, int hColAlias, float pColVal, int lColValLen) {
        return Module.ndam_addFloatValToRow(hstmt, hRow, hColAlias, pColVal, lColValLen, 1, 0, 0);
    }
    
    public static int dam_addColAliasShortValToRow(int hstmt, int hRow, int hColAlias, short pColVal, int lColValLen) {
        return Module.ndam_addShortValToRow(hstmt, hRow, hColAlias, pColVal, lColValLen, 1, 0, 0);
    }
    
    /// <summary>
    /// DateTime is passed by ref straight through to the native call, so the caller must supply a
    /// variable rather than an expression.
    /// </summary>
    public static int dam_addColAliasTimeStampValToRow(int hstmt, int hRow, int hColAlias, ref DateTime pColVal, int lColValLen) {
        return Module.ndam_addTimeStampValToRow(hstmt, hRow, hColAlias, ref pColVal, lColValLen, 1, 0, 0);
    }
    
    public static int dam_addColAliasWCharValToRow(int hstmt, int hRow, int hColAlias, string pColVal, int lColValLen) {
        return Module.ndam_addWCharValToRow(hstmt, hRow, hColAlias, pColVal, lColValLen, 1, 0, 0);
    }
    
    public static int dam_addDoubleValToRow(int hstmt, int hRow, int hCol, double pColVal, int lColValLen) {
        return Module.ndam_addDoubleValToRow(hstmt, hRow, hCol, pColVal, lColValLen, 0, 0, 0);
    }
    
    /// <summary>
    /// The bool parameter carries a MarshalAs U1 attribute declaring a one-byte representation; the
    /// value is forwarded with flags 1,0,0.
    /// </summary>
    public static int dam_addColAliasBitValToRow(int hstmt, int hRow, int hColAlias, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bColVal, int lColValLen) {
        return Module.ndam_addBitValToRow(hstmt, hRow, hColAlias, bColVal, lColValLen, 1, 0, 0);
    }
    
    public static int dam_addColAliasTinyintValToRow(int hstmt, int hRow, int hColAlias, byte byColVal, int lColValLen) {
        return Module.ndam_addTinyintValToRow(hstmt, hRow, hColAlias, byColVal, lColValLen, 1, 0, 0);
    }
    
    public static int dam_addFloatValToRow(int hstmt, int hRow, int hCol, float pColVal, int lColValLen) {
        return Module.ndam_addFloatValToRow(hstmt, hRow, hCol, pColVal, lColValLen, 0, 0, 0);
    }
    
    public static int dam_addIntValToRow(int hstmt, int hRow, int hCol, int pColVal, int lColValLen) {
        return Module.ndam_addIntValToRow(hstmt, hRow, hCol, pColVal, lColValLen, 0, 0, 0);
    }

    public static int dam_addBigIntValToRow(int hstmt, int hRow, int hCol, long pColVal, int lColValLen)
    {
        return Module.ndam_addBigIntValToRow(hstmt, hRow, hCol, pColVal, lColValLen, 0, 0, 0);
    }

    /// <summary>
    /// Both int handles are cast to void* before the call, so they must be values previously
    /// produced by this class from native pointers; the int status comes back unchanged.
    /// </summary>
    public static unsafe int dam_addJoinRowSet(int hrowset, int hrow) {
        return Module.dam_addJoinRowSet((void*)hrowset, (void*)hrow);
    }
    
    /// <summary>
    /// Forwards the row handle, typically one from dam_allocOutputRow, together with its statement;
    /// returns the native status code.
    /// </summary>
    public static unsafe int dam_addOutputRow(int hstmt, int hRow) {
        return Module.dam_addOutputRow((void*)hstmt, (void*)hRow);
    }
    
    public static unsafe int dam_addRowToRowSet(int hrowset, int hrow) {
        return Module.dam_addRowToRowSet((void*)hrowset, (void*)hrow);
    }
    
    /// <summary>
    /// Plain form of adding a row; the damex_addRowToTable variant below takes the same two handles
    /// but calls a separate native entry point.
    /// </summary>
    public static unsafe int dam_addRowToTable(int hstmt, int hRow) {
        return Module.dam_addRowToTable((void*)hstmt, (void*)hRow);
    }
    
    public static int dam_addShortValToRow(int hstmt, int hRow, int hCol, short pColVal, int lColValLen) {
        return Module.ndam_addShortValToRow(hstmt, hRow, hCol, pColVal, lColValLen, 0, 0, 0);
    }
    
    /// <summary>
    /// Non-alias timestamp form: flags 0,0,0, with the DateTime passed by ref like every other
    /// timestamp variant in this class.
    /// </summary>
    public static int dam_addTimeStampValToRow(int hstmt, int hRow, int hCol, ref DateTime pColVal, int lColValLen) {
        return Module.ndam_addTimeStampValToRow(hstmt, hRow, hCol, ref pColVal, lColValLen, 0, 0, 0);
    }
    
    public static int dam_addWCharValToRow(int hstmt, int hRow, int hCol, string pColVal, int lColValLen) {
        return Module.ndam_addWCharValToRow(hstmt, hRow, hCol, pColVal, lColValLen, 0, 0, 0);
    }
    
    public static int dam_addBitValToRow(int hstmt, int hRow, int hCol, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bColVal, int lColValLen) {
        return Module.ndam_addBitValToRow(hstmt, hRow, hCol, bColVal, lColValLen, 0, 0, 0);
    }
    
    public static int dam_addTinyintValToRow(int hstmt, int hRow, int hCol, byte byColVal, int lColValLen) {
        return Module.ndam_addTinyintValToRow(hstmt, hRow, hCol, byColVal, lColValLen, 0, 0, 0);
    }
    
    /// <summary>
    /// The native row pointer is cast to int to become the handle that the add-value and add-row
    /// methods accept and cast back to void*.
    /// </summary>
    public static unsafe int dam_allocOutputRow(int hstmt) {
        return (int)Module.dam_allocOutputRow((void*)hstmt);
    }
    
    public static unsafe int dam_allocRow(int hstmt) {
        return (int)Module.dam_allocRow((void*)hstmt);
    }
    
    /// <summary>
    /// Returns a row-set handle cast to int; dam_addRowToRowSet and dam_freeRowSet take this kind
    /// of handle.
    /// </summary>
    public static unsafe int dam_allocRowSet(int hstmt) {
        return (int)Module.dam_allocRowSet((void*)hstmt);
    }
    
    /// <summary>
    /// Returns nothing, so the caller gets no status from this wrapper; both hdbc and hstmt are
    /// forwarded as pointers.
    /// </summary>
    public static unsafe void dam_clearError(int hdbc, int hstmt) {
        Module.dam_clearError((void*)hdbc, (void*)hstmt);
    }
    
    /// <summary>
    /// Returns the native comparison result as is; no mapping to -1/0/1 happens here.
    /// </summary>
    public static unsafe int dam_compareCol(int hcol1, int hcol2) {
        return Module.dam_compareCol((void*)hcol1, (void*)hcol2);
    }
    
    /// <summary>
    /// Returns the pointer from Module.dam_copyRow cast to int, giving a new row handle distinct
    /// from the hrow argument it copies from.
    /// </summary>
    public static unsafe int dam_copyRow(int hstmt, int hrow) {
        return (int)Module.dam_copyRow((void*)hstmt, (void*)hrow);
    }
    
    /// <summary>
    /// Void wrapper: any native failure is not reported, and the caller's int still holds the old
    /// value afterwards.
    /// </summary>
    public static unsafe void dam_freeRow(int hRow) {
        Module.dam_freeRow((void*)hRow);
    }
    
    public static unsafe void dam_freeRowSet(int hrowset) {
        Module.dam_freeRowSet((void*)hrowset);
    }
    
    public static unsafe int dam_freeSetOfConditionList(int hset_of_condlist) {
        return Module.dam_freeSetOfConditionList((void*)hset_of_condlist);
    }
    
    public static unsafe void dam_freeVal(int hval) {
        Module.dam_freeVal((void*)hval);
    }
    
    /// <summary>
    /// Looks up a column by its number in the statement and returns the native pointer as an int
    /// handle; the number is passed unchanged.
    /// </summary>
    public static unsafe int dam_getColByNum(int hstmt, int iColumn) {
        return (int)Module.dam_getColByNum((void*)hstmt, iColumn);
    }
    
    public static unsafe int dam_getColInCond(int hcond) {
        return (int)Module.dam_getColInCond((void*)hcond);
    }
    
    public static unsafe int dam_getColToSet(int hRowElem) {
        return (int)Module.dam_getColToSet((void*)hRowElem);
    }
    
    public static unsafe int dam_getFirstCol(int hstmt, int iColType) {
        return (int)Module.dam_getFirstCol((void*)hstmt, iColType);
    }
    
    /// <summary>
    /// Converts the native wide-character result into a managed string; a null native pointer
    /// yields a null string instead of calling the converter.
    /// </summary>
    public static unsafe string dam_getFirstComment(int hstmt) {
        string ret = null;
        // The result is typed as ushort*, a pointer to 16-bit units, which is why the W entry
        // point is used and CreateStringObjectFromWstr does the conversion.
        ushort* nativeRet = Module.dam_getFirstCommentW((void*)hstmt);
        if ((nativeRet != null)) {
            ret = Module.CreateStringObjectFromWstr(nativeRet);
        }
        return ret;
    }
    
    public static unsafe int dam_getFirstCond(int hstmt, int hlist) {
        return (int)Module.dam_getFirstCond((void*)hstmt, (void*)hlist);
    }
    
    public static unsafe int dam_getFirstCondList(int hset_of_condlist) {
        return (int)Module.dam_getFirstCondList((void*)hset_of_condlist);
    }
    
    public static unsafe int dam_getFirstIndexCol(int hIndex) {
        return (int)Module.dam_getFirstIndexCol((void*)hIndex);
    }
    
    public static unsafe int dam_getFirstInsertRow(int hstmt) {
        return (int)Module.dam_getFirstInsertRow((void*)hstmt);
    }
    
    /// <summary>
    /// Returns a managed schema object, or null when the native list yields no object; the caller's
    /// obj_list handle normally comes from dam_getSchemaObjectList.
    /// </summary>
    public static unsafe object dam_getFirstSchemaObject(int obj_list) {
        // The native pointer is cast to int and compared with 0, so a zero handle stands for no
        // object at all.
        int nativeRet = (int)Module.dam_getFirstSchemaObjectW((void*)obj_list);
        object ret = null;
        if ((nativeRet != 0)) {
            // GetSchemaType reads the kind of the native object first, and CreateSchemaObjFromObjW
            // uses that kind to build the matching managed object around the same pointer.
            ret = Module.CreateSchemaObjFromObjW(Module.GetSchemaType(nativeRet), (void*)nativeRet);
        }
        return ret;
    }
    
    public static unsafe int dam_getFirstValExp(int hValExpList) {
        return (int)Module.dam_getFirstValExp((void*)hValExpList);
    }
    
    public static unsafe int dam_getFirstValueSet(int hstmt, int hrow) {
        return (int)Module.dam_getFirstValueSet((void*)hstmt, (void*)hrow);
    }
    
    public static unsafe int dam_getInputRow(int hstmt) {
        return (int)Module.dam_getInputRow((void*)hstmt);
    }
    
    public static unsafe int dam_getIP_hcol(int hstmt, int hcol) {
        return (int)Module.dam_getIP_hcol((void*)hstmt, (void*)hcol);
    }
    
    public static unsafe int dam_getIP_hstmt(int hstmt) {
        return (int)Module.dam_getIP_hstmt((void*)hstmt);
    }
    
    public static unsafe int dam_getMemTree(int hstmt) {
        return (int)Module.dam_getMemTree((void*)hstmt);
    }
    
    /// <summary>
    /// Takes no column argument, so the current position must be kept on the native side for hstmt;
    /// call dam_getFirstCol before the first call to this method.
    /// </summary>
    public static unsafe int dam_getNextCol(int hstmt) {
        return (int)Module.dam_getNextCol((void*)hstmt);
    }
    
    /// <summary>
    /// Same null-check-then-convert path as dam_getFirstComment, continuing from the position that
    /// the first call set up on hstmt.
    /// </summary>
    public static unsafe string dam_getNextComment(int hstmt) {
        string ret = null;
        ushort* nativeRet = Module.dam_getNextCommentW((void*)hstmt);
        if ((nativeRet != null)) {
            ret = Module.CreateStringObjectFromWstr(nativeRet);
        }
        return ret;
    }
    
    public static unsafe int dam_getNextCond(int hstmt, int hlist) {
        return (int)Module.dam_getNextCond((void*)hstmt, (void*)hlist);
    }
    
    public static unsafe int dam_getNextCondList(int hset_of_condlist) {
        return (int)Module.dam_getNextCondList((void*)hset_of_condlist);
    }
    
    public static unsafe int dam_getNextIndexCol(int hIndex) {
        return (int)Module.dam_getNextIndexCol((void*)hIndex);
    }
    
    public static unsafe int dam_getNextInsertRow(int hstmt) {
        return (int)Module.dam_getNextInsertRow((void*)hstmt);
    }
    
    public static unsafe int dam_getNextJoinStmt(int hstmt_outer) {
        return (int)Module.dam_getNextJoinStmt((void*)hstmt_outer);
    }
    
    /// <summary>
    /// Mirrors dam_getFirstSchemaObject: a zero native result becomes null, which ends a
    /// getFirst/getNext loop over obj_list.
    /// </summary>
    public static unsafe object dam_getNextSchemaObject(int obj_list) {
        int nativeRet = (int)Module.dam_getNextSchemaObjectW((void*)obj_list);
        object ret = null;
        if ((nativeRet != 0)) {
            ret = Module.CreateSchemaObjFromObjW(Module.GetSchemaType(nativeRet), (void*)nativeRet);
        }
        return ret;
    }
    
    public static unsafe int dam_getNextValExp(int hValExpList) {
        return (int)Module.dam_getNextValExp((void*)hValExpList);
    }
    
    public static unsafe int dam_getNextValueSet(int hstmt) {
        return (int)Module.dam_getNextValueSet((void*)hstmt);
    }
    
    public static unsafe int dam_getQuery(int hstmt) {
        return (int)Module.dam_getQuery((void*)hstmt);
    }
    
    public static unsafe int dam_getRestrictionList(int hstmt, int hcol) {
        return (int)Module.dam_getRestrictionList((void*)hstmt, (void*)hcol);
    }
    
    /// <summary>
    /// iSchemaType is forwarded as a raw int; the returned list handle is what
    /// dam_getFirstSchemaObject and dam_getNextSchemaObject take.
    /// </summary>
    public static unsafe int dam_getSchemaObjectList(int hstmt, int iSchemaType) {
        return (int)Module.dam_getSchemaObjectList((void*)hstmt, iSchemaType);
    }
    
    public static unsafe int dam_getTableStmt(int hstmt_outer, int iTableNum) {
        return (int)Module.dam_getTableStmt((void*)hstmt_outer, iTableNum);
    }
    
    public static unsafe int dam_getUpdateRow(int hstmt, int hTargetRow) {
        return (int)Module.dam_getUpdateRow((void*)hstmt, (void*)hTargetRow);
    }
    
    public static unsafe int dam_getUpdateRowAsExp(int hstmt) {
        return (int)Module.dam_getUpdateRowAsExp((void*)hstmt);
    }
    
    /// <summary>
    /// Unlike the other wrappers, pMemTree is cast to XM_Tree* rather than void*, so it must be a
    /// handle of that kind, such as the one returned by dam_getMemTree.
    /// </summary>
    public static unsafe int dam_getValueTypeOfExp(int pMemTree, int hValExpList, int hValExp) {
        return Module.dam_getValueTypeOfExp((XM_Tree*)pMemTree, (void*)hValExpList, (void*)hValExp);
    }
    
    public static unsafe int dam_getViewQuery(int hstmt) {
        return (int)Module.dam_getViewQuery((void*)hstmt);
    }
    
    /// <summary>
    /// piNumResRows is a raw pointer passed straight through, so the caller needs an unsafe context
    /// and must keep the target int alive and fixed for the duration of the call.
    /// </summary>
    public static unsafe int dam_ip_ddl(int hdbc, int hstmt, int iStmtType, int* piNumResRows) {
        return Module.dam_ip_ddl((void*)hdbc, (void*)hstmt, iStmtType, piNumResRows);
    }
    
    /// <summary>
    /// Accepts any object but turns it into a native search-object handle before the call; null
    /// becomes handle 0 and is still forwarded to the native function.
    /// </summary>
    public static unsafe int dam_isSearchPatternObject(object pIpSearchObj) {
        int handle_search_obj = 0;
        if ((pIpSearchObj != null)) {
            // A non-null argument that is not an oanet.sql.base_schemaobj makes this cast throw
            // InvalidCastException before any native call is made.
            handle_search_obj = ((oanet.sql.base_schemaobj)(pIpSearchObj)).getDamSearchObjHandle();
        }
        // Passes either the object's own handle or 0, cast to a pointer, and returns the native
        // int result unchanged.
        return Module.dam_isSearchPatternObject((void*)handle_search_obj);
    }
    
    public static unsafe int dam_isTargetRow(int hstmt, int hRow) {
        return Module.dam_isTargetRow((void*)hstmt, (void*)hRow);
    }
    
    public static unsafe int dam_isTargetRowForConditionList(int hstmt, int hRow, int hCondList) {
        return Module.dam_isTargetRowForConditionList((void*)hstmt, (void*)hRow, (void*)hCondList);
    }
    
    public static unsafe int dam_setIP_hcol(int hstmt, int hcol, int ip_hcol) {
        return Module.dam_setIP_hcol((void*)hstmt, (void*)hcol, (void*)ip_hcol);
    }
    
    public static unsafe void dam_setIP_hstmt(int hstmt, int ip_hstmt) {
        Module.dam_setIP_hstmt((void*)hstmt, (void*)ip_hstmt);
    }
    
    /// <summary>
    /// Only pObjectHandle is treated as a pointer; iOptionType, iOption and lOptionValue are passed
    /// as plain ints.
    /// </summary>
    public static unsafe int dam_setOption(int iOptionType, int pObjectHandle, int iOption, int lOptionValue) {
        return Module.dam_setOption(iOptionType, (void*)pObjectHandle, iOption, lOptionValue);
    }

    // extension for binary, it uses multiple handle types
    public static int damex_addBinaryColValToRow(int hstmt, int hRow, int hCol, byte[] pColVal, int lColValLen)
    {
        // Extension form with flags 0,1,0: the third argument is still a column handle, as in the
        // plain form, but the second flag selects the extended handling.
        return Module.ndam_addBinaryValToRow(hstmt, hRow, hCol, pColVal, lColValLen, 0, 1, 0);
    }

    // extension for binary, it uses multiple handle types
    public static int damex_addBinaryResValToRow(int hstmt, int hRow, int iResColNum, byte[] pColVal, int lColValLen)
    {
        // Flags 0,1,1: the third flag makes the third argument a result-column number (iResColNum)
        // rather than a handle, so a value like 2 is a position, not a pointer.
        return Module.ndam_addBinaryValToRow(hstmt, hRow, iResColNum, pColVal, lColValLen, 0, 1, 1);
    }

    // extension for char, it uses multiple handle types
    public static int damex_addCharColValToRow(int hstmt, int hRow, int hCol, string pColVal, int lColValLen)
    {
        // Character value with flags 0,1,0; the string and its length go through unchanged, with
        // hCol as a column handle.
        return Module.ndam_addCharValToRow(hstmt, hRow, hCol, pColVal, lColValLen, 0, 1, 0);
    }

    // extension for char, it uses multiple handle types
    public static int damex_addCharResValToRow(int hstmt, int hRow, int iResColNum, string pColVal, int lColValLen)
    {
        // Character value with flags 0,1,1; iResColNum names the target column by number.
        return Module.ndam_addCharValToRow(hstmt, hRow, iResColNum, pColVal, lColValLen, 0, 1, 1);
    }

    // extension for double, it uses multiple handle types
    public static int damex_addDoubleColValToRow(int hstmt, int hRow, int hCol, double dColVal, int lColValLen)
    {
        // Double value through the extended path, addressed by column handle (flags 0,1,0).
        return Module.ndam_addDoubleValToRow(hstmt, hRow, hCol, dColVal, lColValLen, 0, 1, 0);
    }

    // extension for double, it uses multiple handle types
    public static int damex_addDoubleResValToRow(int hstmt, int hRow, int iResColNum, double dColVal, int lColValLen)
    {
        // Double value through the extended path, addressed by result-column number (flags 0,1,1).
        return Module.ndam_addDoubleValToRow(hstmt, hRow, iResColNum, dColVal, lColValLen, 0, 1, 1);
    }

    // extension for float, it uses multiple handle types
    public static int damex_addFloatColValToRow(int hstmt, int hRow, int hCol, float fColVal, int lColValLen)
    {
        return Module.ndam_addFloatValToRow(hstmt, hRow, hCol, fColVal, lColValLen, 0, 1, 0);
    }

    // extension for float, it uses multiple handle types
    public static int damex_addFloatResValToRow(int hstmt, int hRow, int iResColNum, float fColVal, int lColValLen)
    {
        return Module.ndam_addFloatValToRow(hstmt, hRow, iResColNum, fColVal, lColValLen, 0, 1, 1);
    }

    // extension for int, it uses multiple handle types
    public static int damex_addIntColValToRow(int hstmt, int hRow, int hCol, int iColVal, int lColValLen)
    {
        // 32-bit integer through the extended path, with the column given as a handle (flags
        // 0,1,0).
        return Module.ndam_addIntValToRow(hstmt, hRow, hCol, iColVal, lColValLen, 0, 1, 0);
    }

    // extension for int, it uses multiple handle types
    public static int damex_addIntResValToRow(int hstmt, int hRow, int iResColNum, int iColVal, int lColValLen)
    {
        // 32-bit integer through the extended path, with the column given as a number (flags
        // 0,1,1).
        return Module.ndam_addIntValToRow(hstmt, hRow, iResColNum, iColVal, lColValLen, 0, 1, 1);
    }

    // extension for bigint, it uses multiple handle types
    public static int damex_addBigIntColValToRow(int hstmt, int hRow, int hCol, long i64ColVal, int lColValLen)
    {
        return Module.ndam_addBigIntValToRow(hstmt, hRow, hCol, i64ColVal, lColValLen, 0, 1, 0);
    }

    // extension for bigint, it uses multiple handle types
    public static int damex_addBigIntResValToRow(int hstmt, int hRow, int iResColNum, long i64ColVal, int lColValLen)
    {
        // 64-bit integer through the extended path, addressed by result-column number (flags
        // 0,1,1).
        return Module.ndam_addBigIntValToRow(hstmt, hRow, iResColNum, i64ColVal, lColValLen, 0, 1, 1);
    }

    // extension, it uses multiple handle types
    public static unsafe int damex_addRowToTable(int hstmt, int hrow)
    {
        // Calls a separate native entry point, Module.damex_addRowToTable, rather than the one
        // used by dam_addRowToTable; both handles are cast to void*.
        return Module.damex_addRowToTable((void*)hstmt, (void*)hrow);
    }

    // extension for short, it uses multiple handle types
    public static int damex_addShortColValToRow(int hstmt, int hRow, int hCol, short sColVal, int lColValLen)
    {
        return Module.ndam_addShortValToRow(hstmt, hRow, hCol, sColVal, lColValLen, 0, 1, 0);
    }

    // extension for short, it uses multiple handle types
    public static int damex_addShortResValToRow(int hstmt, int hRow, int iResColNum, short sColVal, int lColValLen)
    {
        // Short value through the extended path, addressed by result-column number (flags 0,1,1).
        return Module.ndam_addShortValToRow(hstmt, hRow, iResColNum, sColVal, lColValLen, 0, 1, 1);
    }

    // extension for timestamp, it uses multiple handle types
    public static int damex_addTimeStampColValToRow(int hstmt, int hRow, int hCol, ref DateTime pColVal, int lColValLen)
    {
        // Timestamp through the extended path, passed by ref and addressed by column handle (flags
        // 0,1,0).
        return Module.ndam_addTimeStampValToRow(hstmt, hRow, hCol, ref pColVal, lColValLen, 0, 1, 0);
    }

    // extension for timestamp, it uses multiple handle types
    public static int damex_addTimeStampResValToRow(int hstmt, int hRow, int iResColNum, ref DateTime pColVal, int lColValLen)
    {
        // Timestamp through the extended path, passed by ref and addressed by result-column number
        // (flags 0,1,1).
        return Module.ndam_addTimeStampValToRow(hstmt, hRow, iResColNum, ref pColVal, lColValLen, 0, 1, 1);
    }

    // extension for wchar, it uses multiple handle types
    public static int damex_addWCharColValToRow(int hstmt, int hRow, int hCol, string pColVal, int lColValLen)
    {
        return Module.ndam_addWCharValToRow(hstmt, hRow, hCol, pColVal, lColValLen, 0, 1, 0);
    }

    // extension for wchar, it uses multiple handle types
    public static int damex_addWCharResValToRow(int hstmt, int hRow, int iResColNum, string pColVal, int lColValLen)
    {
        // Wide-character string through the extended path, addressed by result-column number
        // (flags 0,1,1).
        return Module.ndam_addWCharValToRow(hstmt, hRow, iResColNum, pColVal, lColValLen, 0, 1, 1);
    }

    // extension for bit, it uses multiple handle types
    public static int damex_addBitColValToRow(int hstmt, int hRow, int hCol, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bColVal, int lColValLen)
    {
        // Bit value through the extended path, addressed by column handle (flags 0,1,0).
        return Module.ndam_addBitValToRow(hstmt, hRow, hCol, bColVal, lColValLen, 0, 1, 0);
    }

    // extension for bit, it uses multiple handle types
    public static int damex_addBitResValToRow(int hstmt, int hRow, int iResColNum, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bColVal, int lColValLen)
    {
        // Bit value through the extended path, addressed by result-column number (flags 0,1,1).
        return Module.ndam_addBitValToRow(hstmt, hRow, iResColNum, bColVal, lColValLen, 0, 1, 1);
    }

    // extension for tinyint, it uses multiple handle types
    public static int damex_addTinyintColValToRow(int hstmt, int hRow, int hCol, byte byColVal, int lColValLen)
    {
        return Module.ndam_addTinyintValToRow(hstmt, hRow, hCol, byColVal, lColValLen, 0, 1, 0);
    }

    // extension for tinyint, it uses multiple handle types
    public static int damex_addTinyintResValToRow(int hstmt, int hRow, int iResColNum, byte byColVal, int lColValLen)
    {
        // Tinyint value through the extended path, addressed by result-column number (flags
        // 0,1,1).
        return Module.ndam_addTinyintValToRow(hstmt, hRow, iResColNum, byColVal, lColValLen, 0, 1, 1);
    }

    // extension, it uses multiple handle types
    public static unsafe int damex_allocRow(int hstmt)
    {
        // Row handle from the extended allocator; pair it with the damex add-value and add-row
        // calls that use the same extended path.
        return (int)Module.damex_allocRow((void*)hstmt);
    }

    // extension, it uses multiple handle types
    public static unsafe int damex_getColByNum(int hTable, int iColNum)
    {
        // Takes a table handle, such as one from damex_getTableByNum or damex_getFirstTable,
        // rather than a statement handle as dam_getColByNum does.
        return (int)Module.damex_getColByNum((void*)hTable, iColNum);
    }

    // extension, it uses multiple handle types
    public static unsafe int damex_getFirstCaseElem(int hCaseElemList)
    {
        // Starts a walk over a case-element list; damex_getNextCaseElem continues from the
        // position held for the same list handle.
        return (int)Module.damex_getFirstCaseElem((void*)hCaseElemList);
    }

    // extension, it uses multiple handle types
    public static unsafe int damex_getFirstCol(int hTable, int iColType)
    {
        // Like dam_getFirstCol but scoped to a table handle; damex_getNextCol then takes only that
        // table handle.
        return (int)Module.damex_getFirstCol((void*)hTable, iColType);
    }

    // extension, it uses multiple handle types
    public static unsafe int damex_getFirstColInList(int hColList)
    {
        return (int)Module.damex_getFirstColInList((void*)hColList);
    }

    // extension, it uses multiple handle types
    public static unsafe int damex_getFirstInsertRow(int hRowList)
    {
        return (int)Module.damex_getFirstInsertRow((void*)hRowList);
    }

    // extension, it uses multiple handle types
    public static unsafe int damex_getFirstInsertValueExp(int hquery, int hrow)
    {
        // Takes both the query and the row; the matching next call takes only hquery, so the walk
        // position is kept on the native side for the query.
        return (int)Module.damex_getFirstInsertValueExp((void*)hquery, (void*)hrow);
    }

    // extension, it uses multiple handle types
    public static unsafe int damex_getFirstTable(int hquery)
    {
        // Begins a table walk on a query handle; the returned table handle feeds damex_getFirstCol
        // and damex_isTableSubQuery.
        return (int)Module.damex_getFirstTable((void*)hquery);
    }

    // extension, it uses multiple handle types
    public static unsafe int damex_getFirstValExp(int hValExpList)
    {
        return (int)Module.damex_getFirstValExp((void*)hValExpList);
    }

    // extension, it uses multiple handle types
    public static unsafe int damex_getNextCaseElem(int hCaseElemList)
    {
        return (int)Module.damex_getNextCaseElem((void*)hCaseElemList);
    }

    // extension, it uses multiple handle types
    public static unsafe int damex_getNextCol(int hTable)
    {
        return (int)Module.damex_getNextCol((void*)hTable);
    }

    // extension, it uses multiple handle types
    public static unsafe int damex_getNextColInList(int hColList)
    {
        return (int)Module.damex_getNextColInList((void*)hColList);
    }

    // extension, it uses multiple handle types
    public static unsafe int damex_getNextInsertRow(int hRowList)
    {
        return (int)Module.damex_getNextInsertRow((void*)hRowList);
    }

    // extension, it uses multiple handle types
    public static unsafe int damex_getNextInsertValueExp(int hquery)
    {
        // Continues from the row fixed by damex_getFirstInsertValueExp; it has no row argument of
        // its own.
        return (int)Module.damex_getNextInsertValueExp((void*)hquery);
    }

    // extension, it uses multiple handle types
    public static unsafe int damex_getNextTable(int hquery)
    {
        return (int)Module.damex_getNextTable((void*)hquery);
    }

    // extension, it uses multiple handle types
    public static unsafe int damex_getNextValExp(int hValExpList)
    {
        return (int)Module.damex_getNextValExp((void*)hValExpList);
    }

    // extension, it uses multiple handle types
    public static unsafe int damex_getParentQuery(int hquery)
    {
        // Returns the enclosing query's handle cast to int, which can be passed back into the
        // other hquery methods.
        return (int)Module.damex_getParentQuery((void*)hquery);
    }

    // extension, it uses multiple handle types
    public static unsafe int damex_getQuery(int hstmt)
    {
        // Extended form of dam_getQuery, calling a separate native entry point with the same
        // single statement handle.
        return (int)Module.damex_getQuery((void*)hstmt);
    }

    // extension, it uses multiple handle types
    public static unsafe int damex_getQueryType(int hquery)
    {
        // Returns the native int result directly; it is not a pointer, so there is no cast.
        return Module.damex_getQueryType((void*)hquery);
    }

    // extension, it uses multiple handle types
    public static unsafe int damex_getSetOfConditionLists(int hquery, int iType)
    {
        // iType picks which set is fetched; the result is the kind of handle that
        // dam_getFirstCondList, dam_getNextCondList and dam_freeSetOfConditionList take through
        // their hset_of_condlist parameter.
        return (int)Module.damex_getSetOfConditionLists((void*)hquery, iType);
    }

    // extension, it uses multiple handle types
    public static unsafe int damex_getTableByNum(int hquery, int iTableNum)
    {
        // Looks up a table by its number within the query and returns it as an int handle for the
        // table-scoped calls.
        return (int)Module.damex_getTableByNum((void*)hquery, iTableNum);
    }

    // extension, it uses multiple handle types
    public static unsafe int damex_isCorrelatedCol(int hcol)
    {
        // Returns the native int result unchanged; there is no conversion to bool.
        return Module.damex_isCorrelatedCol((void*)hcol);
    }

    // extension, it uses multiple handle types
    public static unsafe int damex_isTableSubQuery(int hTable)
    {
        // Returns the native result through an int cast; the result is not treated as a pointer by
        // any code here.
        return (int)Module.damex_isTableSubQuery((void*)hTable);
    }

    /// <summary>
    /// Starts a walk tied to the query handle; damex_getNextTableQueryVal continues it from the
    /// same hquery.
    /// </summary>
    public static unsafe int damex_getFirstTableQueryVal(int hquery)
    {
        return (int)Module.damex_getFirstTableQueryVal((void*)hquery);
    }

    /// <summary>
    /// Takes only hquery, so damex_getFirstTableQueryVal must be called first on that handle to set
    /// the position.
    /// </summary>
    public static unsafe int damex_getNextTableQueryVal(int hquery)
    {
        return (int)Module.damex_getNextTableQueryVal((void*)hquery);
    }


}

}
