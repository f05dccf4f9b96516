/*
 * A small base class for schema objects holds one integer handle into the dam search space, and a
 * sealed holder collects the integer constants shared across the library. The handle is set once
 * at construction, to 0 when no value is given, and can then only be read. The base class also
 * gives subclasses two helpers that append a string to a StringBuilder; they differ only in what
 * they write for a null string. Each constant group is either a list of codes compared by equality
 * or a set of single-bit flags that can be OR'd together. Many groups reuse the same small
 * numbers, so a value only means something together with its group.
 */
namespace oanet.sql
{
    ///<summary>class base_schemaobj
    ///Base class for schema information objects in the
    ///client application space.</summary>
    public class base_schemaobj
    {
        /// <summary>Look up handle into the dam search space, so that 
        /// dam search object looked up with this dam handle in the dam search space</summary>
        private int DamSearchObjHandle;

        /// <summary>
        /// Both constructors route through this helper, so any new setup for the handle belongs
        /// here. The field is private and this is the only place that writes it, so the handle
        /// cannot change after construction.
        /// </summary>
        private void init_base_schemaobj (int iDamSearchObjHandle)
        {
            DamSearchObjHandle = iDamSearchObjHandle;
            return;
        }

        /// <summary>
        /// The default constructor stores handle 0. No value is marked as invalid here, so 0 is
        /// stored the same way as any other handle.
        /// </summary>
        public base_schemaobj ()
        {
            init_base_schemaobj (0);
            return;
        }

        /// <summary>
        /// Stores the caller's handle unchanged, with no range check; negative values are kept as
        /// they are.
        /// </summary>
        public base_schemaobj (int iDamSearchObjHandle)
        {
            init_base_schemaobj (iDamSearchObjHandle);
            return;
        }

        /// <summary>
        /// Returns the handle stored at construction; no member of the class changes it afterwards.
        /// </summary>
        public int getDamSearchObjHandle ()
        {
            return DamSearchObjHandle;
        }

        /// <summary>
        /// A null builder makes this a no-op, with no exception. A null source string is written as
        /// a visible marker, so a missing value still shows in the text. Example: with dest holding
        /// "a=" and src null, dest becomes "a=OA_NULL_VALUE"; with src "5" it becomes "a=5".
        /// </summary>
        protected void AppendEx (System.Text.StringBuilder dest, string src)
        {
            if (dest != null)
            {
                if (src != null)
                {
                    dest.Append (src);
                }
                else
                {
                    // This marker text is what callers see in place of a null; anything that
                    // parses the built string must expect this exact word.
                    dest.Append ("OA_NULL_VALUE");
                }
            }
        }

        /// <summary>
        /// Works like AppendEx except for null input: a null source leaves the text unchanged. With
        /// dest holding "a=" and src null, dest stays "a=". Use it when a missing value should
        /// simply vanish from the output.
        /// </summary>
        protected void Append (System.Text.StringBuilder dest, string src)
        {
            if (dest != null)
            {
                 if (src != null)
                 {
                     dest.Append (src);
                 }
                 else
                 {
                     // Appending an empty string adds no characters; this branch only makes the
                     // null case explicit.
                     dest.Append ("");
                 }
            }
        }
    }

    /// <summary>
    /// Only const fields live here, and callers read them as OaSqlConstants.NAME. C# copies const
    /// values into each caller when it compiles, so changing a value here needs the dependent code
    /// rebuilt, or it keeps the old number.
    /// </summary>
    public sealed class OaSqlConstants
    {
///////////////////////////////////////////////////////////////
// CONSTANTS
///////////////////////////////////////////////////////////////

//
// Information options (for ::OAGetInfo calls)
//
        public const int IP_INFO_FILTER_VIEWS_WITH_QUALIFIER_NAME = 3;
        /// <summary>
        /// IP_INFO codes are sparse: 8, 12, 13, 21 and 22 have no name here. A value at or below
        /// IP_MAX_INFO_VALUE is therefore not always a defined option.
        /// </summary>
        public const int IP_INFO_MULTI_COLUMN_INDEX_FILTER = 4;
        public const int IP_INFO_SUPPORT_SCHEMA_SEARCH_PATTERN = 5;
        public const int IP_INFO_SUPPORT_VALUE_FOR_RESULT_ALIAS = 6;
        public const int IP_INFO_VALIDATE_TABLE_WITH_OWNER = 7;
        public const int IP_INFO_CONVERT_NUMERIC_VAL = 9;
        public const int IP_INFO_TABLE_ROWSET_REPORT_MEMSIZE_LIMIT = 10;
        public const int IP_INFO_COND_LIST_NORMALIZATION_LIMIT = 11;
        public const int IP_INFO_TXN_ISOLATION = 14;
        public const int IP_INFO_ERROR_COUNT_LIMIT = 15;
        public const int IP_INFO_USE_PKEY_FOR_INDEX_OPTIMIZATION = 16;
        public const int IP_INFO_USE_ROWID_FOR_INDEX_OPTIMIZATION = 17;
        public const int IP_INFO_ALLOW_BLOCK_JOIN_ON_NON_EQUAL_COND = 18;
        public const int IP_INFO_VALIDATE_TABLE_WITH_QUALIFIER = 19;
        public const int IP_INFO_USE_CURRENT_QUALIFIER_FOR_SYSTEM_SCHEMA = 20;
        public const int IP_INFO_QUALIFIER_NAMEW = 23;
        public const int IP_INFO_OWNER_NAMEW = 24;
        public const int IP_INFO_QUALIFIER_TERMW = 25;
        public const int IP_INFO_OWNER_TERMW = 26;
        public const int IP_INFO_VALIDATE_SCALAR_FUNC = 27;
        public const int IP_INFO_IN_COND_LIST_NORMALIZATION_LIMIT = 28;
        public const int IP_INFO_VALIDATE_QUERY_SEMANTICS = 29;

        /// <summary>
        /// Equals the largest IP_INFO code above, IP_INFO_VALIDATE_QUERY_SEMANTICS at 29; if a
        /// higher code is added, raise this bound with it.
        /// </summary>
        public const int IP_MAX_INFO_VALUE = 29;

//
// Feature options (for ::OASupport calls)
//
        public const int IP_SUPPORT_ALL = 0;
        /// <summary>
        /// IP_SUPPORT values are ordinal codes, not bits, so compare them by equality. They run in
        /// sequence from 0 to 38.
        /// </summary>
        public const int IP_SUPPORT_SELECT = 1;
        public const int IP_SUPPORT_INSERT = 2;
        public const int IP_SUPPORT_UPDATE = 3;
        public const int IP_SUPPORT_DELETE = 4;
        public const int IP_SUPPORT_SCHEMA = 5;
        public const int IP_SUPPORT_PRIVILEGES = 6;
        public const int IP_SUPPORT_OP_EQUAL = 7;
        public const int IP_SUPPORT_OP_NOT = 8;
        public const int IP_SUPPORT_OP_GREATER = 9;
        public const int IP_SUPPORT_OP_SMALLER = 10;
        public const int IP_SUPPORT_OP_BETWEEN = 11;
        public const int IP_SUPPORT_OP_LIKE = 12;
        public const int IP_SUPPORT_OP_NULL = 13;
        public const int IP_SUPPORT_SELECT_FOR_UPDATE = 14;
        public const int IP_SUPPORT_START_QUERY = 15;
        public const int IP_SUPPORT_END_QUERY = 16;
        public const int IP_SUPPORT_UNION_CONDLIST = 17;
        public const int IP_SUPPORT_CREATE_TABLE = 18;
        public const int IP_SUPPORT_DROP_TABLE = 19;
        public const int IP_SUPPORT_CREATE_INDEX = 20;
        public const int IP_SUPPORT_DROP_INDEX = 21;
        public const int IP_SUPPORT_PROCEDURE = 22;
        public const int IP_SUPPORT_CREATE_VIEW = 23;
        public const int IP_SUPPORT_DROP_VIEW = 24;
        public const int IP_SUPPORT_QUERY_VIEW = 25;
        public const int IP_SUPPORT_CREATE_USER = 26;
        public const int IP_SUPPORT_DROP_USER = 27;
        public const int IP_SUPPORT_CREATE_ROLE = 28;
        public const int IP_SUPPORT_DROP_ROLE = 29;
        public const int IP_SUPPORT_GRANT = 30;
        public const int IP_SUPPORT_REVOKE = 31;
        public const int IP_SUPPORT_PASSTHROUGH_QUERY = 32;
        public const int IP_SUPPORT_NATIVE_COMMAND = 33;
        public const int IP_SUPPORT_ALTER_TABLE = 34;
        public const int IP_SUPPORT_BLOCK_JOIN = 35;
        public const int IP_SUPPORT_XA = 36;
        public const int IP_SUPPORT_QUERY_MODE_SELECTION = 37;
        public const int IP_SUPPORT_VALIDATE_SCHEMAOBJECTS_IN_USE = 38;
        /// <summary>
        /// Stands apart from the 0–38 sequence at 50, so a loop over that range never reaches it.
        /// </summary>
        public const int IP_SUPPORT_ARRAY_SIZE = 50; 

//
// SQL statement types
//
        public const int DAM_COMMIT = 1;
        public const int DAM_ROLLBACK = 2;
        public const int DAM_PREPARE_TO_COMMIT = 3;
        /// <summary>
        /// The statement-type codes reuse 1 to 3, the numbers already taken by the commit, rollback
        /// and prepare codes above. A value of 2 is DAM_ROLLBACK in a transaction context and
        /// DAM_INSERT in a statement context.
        /// </summary>
        public const int DAM_SELECT = 1;
        public const int DAM_INSERT = 2;
        public const int DAM_UPDATE = 3;
        public const int DAM_DELETE = 4;
        public const int DAM_SELECT_FOR_UPDATE = 5;
        public const int DAM_FETCH = 6;
        public const int DAM_CLOSE = 7;
        public const int DAM_START_QUERY = 8;
        public const int DAM_END_QUERY = 9;
        public const int DAM_TABLE = 10;
        public const int DAM_CREATE_TABLE = 11;
        public const int DAM_DROP_TABLE = 12;
        public const int DAM_CREATE_INDEX = 13;
        public const int DAM_DROP_INDEX = 14;
        public const int DAM_PROCEDURE = 15;
        public const int DAM_CREATE_VIEW = 16;
        public const int DAM_DROP_VIEW = 17;
        public const int DAM_CREATE_USER = 18;
        public const int DAM_DROP_USER = 19;
        public const int DAM_CREATE_ROLE = 20;
        public const int DAM_DROP_ROLE = 21;
        public const int DAM_GRANT = 22;
        public const int DAM_REVOKE = 23;
        /// <summary>
        /// Listed out of order with value 50, between 23 and 24; the statement codes otherwise run
        /// 1 to 25.
        /// </summary>
        public const int DAM_NATIVE_COMMAND = 50;
        public const int DAM_ALTER_TABLE = 24;
        public const int DAM_SET_QUERY_MODE = 25;

//
// DAM Native Command states
//
        public const int DAM_NC_VALIDATE = 1;
        /// <summary>
        /// A two-value code; 1 and 2 are reused by the data-source property states below, so the
        /// group comes from context.
        /// </summary>
        public const int DAM_NC_EXECUTE = 2;

//
// DAM State for DataSource Property
//
        public const int DAM_DSP_INIT = 1;
        /// <summary>
        /// Same numbers as the native command states, 1 and 2, but a separate group.
        /// </summary>
        public const int DAM_DSP_EXECUTE = 2;

//
// DAM Object Types
//
        public const int DAMOBJ_TYPE_TABLE = 1;
        /// <summary>
        /// Ordinal codes 1 to 10, one per kind of schema object, compared by equality.
        /// </summary>
        public const int DAMOBJ_TYPE_COLUMN = 2;
        public const int DAMOBJ_TYPE_STAT = 3;
        public const int DAMOBJ_TYPE_FKEY = 4;
        public const int DAMOBJ_TYPE_PROC = 5;
        public const int DAMOBJ_TYPE_PROC_COLUMN = 6;
        public const int DAMOBJ_TYPE_CATALOG = 7;
        public const int DAMOBJ_TYPE_SCHEMA = 8;
        public const int DAMOBJ_TYPE_TABLETYPE = 9;
        public const int DAMOBJ_TYPE_PKEY = 10;

//
// In DAM the following are used for:
//
// qn = qualifier_name,
// on = owner_name and
// tn = table_name.
//
//
// Values:
// SET        - qn, on and tn set
// NOTSET     - qn, on and tn not set
// SET/NOTSET - tn set
// SET/NOTSET - qn and on not set
//
        public const int DAMOBJ_SET = 0;
        /// <summary>
        /// SET is 0 and NOTSET is -1, the same -1 that DAM_NOT_SET uses further down.
        /// </summary>
        public const int DAMOBJ_NOTSET = -1;
        /// <summary>
        /// DAMOBJ_MAX_ID_LEN matches DAM_MAX_ID_LEN at 128, and DAMOBJ_MAX_EXT_LEN matches
        /// DAM_MAXPATH at 254; keep each pair equal when changing one.
        /// </summary>
        public const int DAMOBJ_MAX_ID_LEN = 128;
        public const int DAMOBJ_MAX_EXT_LEN = 254;
        public const int DAM_MAXPATH = 254;
        public const int DAM_MAX_ID_LEN = 128;
        /// <summary>
        /// Values 0 to 3 match SQL_TABLE_STAT through SQL_INDEX_OTHER in the SQLStatistics group; 4
        /// to 6 add key kinds that group lacks.
        /// </summary>
        public const int DAM_TABLE_STAT = 0;
        public const int DAM_INDEX_CLUSTERED = 1;
        public const int DAM_INDEX_HASHED = 2;
        public const int DAM_INDEX_OTHER = 3;
        public const int DAM_INDEX_PRIMARY_KEY = 4;
        public const int DAM_INDEX_UNIQUE_KEY = 5;
        public const int DAM_INDEX_UNIQUE_PRIMARY_KEY = 6;
        /// <summary>
        /// Two codes, 1 and 2, for the dependent-object behaviour used with drop operations.
        /// </summary>
        public const int DAM_CASCADE = 1;
        public const int DAM_RESTRICT = 2;
//
// return codes (DAM and IP)
//
/////////////////////////////////////////
// Ret codes return from cdam          //
// w.r.t DAM interface ds_fetch        //
/////////////////////////////////////////
        public const int DAM_SUCCESS = 0;
        /// <summary>
        /// DAM result codes run 0 to 9; only 0 is plain success, and several other non-zero codes
        /// also carry success. A test like result != DAM_SUCCESS also catches codes 4, 5, 6, 8 and
        /// 9.
        /// </summary>
        public const int DAM_FAILURE = 1;
        public const int DAM_NOT_AVAILABLE = 2;
        public const int DAM_ABORT_OPERATION = 3;
        public const int DAM_SUCCESS_WITH_RESULT_PENDING = 4;
        public const int DAM_SUCCESS_WITH_RESULT_CACHED = 5;
        public const int DAM_SUCCESS_WITH_VIEW = 6;
        public const int DAM_NO_DATA_FOUND = 7;
        public const int DAM_SUCCESS_WITH_INFO = 8;
        public const int DAM_SUCCESS_WITH_MORE_RESULT_SETS = 9;

/////////////////////////////////////////////////
// Ret codes return from IP layer              //
// w.r.t Odapi interface apilib-> ODGetRow     //
/////////////////////////////////////////////////
        public const int IP_SUCCESS = 0;
        /// <summary>
        /// Each IP code has the same value as the DAM code of the same name, so the IP set is a
        /// subset of the DAM numbering: 0, 1, 4, 7, 8 and 9.
        /// </summary>
        public const int IP_FAILURE = 1;
        public const int IP_SUCCESS_WITH_RESULT_PENDING = 4;
        public const int IP_NO_DATA_FOUND = 7;
        public const int IP_SUCCESS_WITH_INFO = 8;
        public const int IP_SUCCESS_WITH_MORE_RESULT_SETS = 9;


//////////////////////////////////////////////////
// Ret codes return from copl2.cxx              //
//////////////////////////////////////////////////
        public const int DAM_TRUE = 1;
        /// <summary>
        /// A three-way answer plus an error value: 1 true, 0 false, 2 not applicable, -1 error.
        /// Code that treats any non-zero value as true would also count DAM_NA and DAM_ERROR as
        /// true.
        /// </summary>
        public const int DAM_FALSE = 0;
        public const int DAM_NA = 2;
        public const int DAM_ERROR = -1;
/////////////////////////////////////////////////////////////////////
// Keep these two macro for backword compatibility 
////////////////////////////////////////////////////////////////////
        public const int TRUE = 1;
        /// <summary>
        /// Same values as DAM_TRUE and DAM_FALSE.
        /// </summary>
        public const int FALSE = 0;

//
// XO data type information
//
        public const int XO_TYPE_CHAR = 1;
        /// <summary>
        /// Positive and negative type codes mix in this group; the negatives run from -1 to -10 and
        /// also -12.
        /// </summary>
        public const int XO_TYPE_NUMERIC = 2;
        public const int XO_TYPE_DECIMAL = 3;
        public const int XO_TYPE_INTEGER = 4;
        public const int XO_TYPE_SMALL = 5;
        /// <summary>
        /// XO_TYPE_SMALL and XO_TYPE_SMALLINT are aliases for 5, so a switch cannot list both as
        /// separate cases.
        /// </summary>
        public const int XO_TYPE_SMALLINT = 5;
        public const int XO_TYPE_FLOAT = 6;
        public const int XO_TYPE_REAL = 7;
        public const int XO_TYPE_DOUBLE = 8;
        public const int XO_TYPE_DATE = 9;
        public const int XO_TYPE_TIME = 10;
        public const int XO_TYPE_TIMESTAMP = 11;
        public const int XO_TYPE_VARCHAR = 12;
        public const int XO_TYPE_VARIANT = (- 12);
        public const int XO_TYPE_LONGVARCHAR = (- 1);

        public const int XO_TYPE_VARBINARY = (- 3);
        public const int XO_TYPE_BINARY = (- 2);
        public const int XO_TYPE_LONGVARBINARY = (- 4);

        public const int XO_TYPE_BIGINT = (- 5);
        public const int XO_TYPE_TINYINT = (- 6);
        public const int XO_TYPE_BIT = (- 7);
        public const int XO_TYPE_WCHAR = (- 8);
        public const int XO_TYPE_WVARCHAR = (- 9);
        public const int XO_TYPE_WLONGVARCHAR = (- 10);
        /// <summary>
        /// Set apart from the other type codes at 256, above the largest positive code, 12.
        /// </summary>
        public const int XO_TYPE_ARRAY = 256;

        /// <summary>
        /// A separate code at 99, outside every other type value.
        /// </summary>
        public const int XO_TYPE_DEFAULT = 99;


        /// <summary>
        /// Shares -1 with XO_TYPE_LONGVARCHAR; which meaning applies depends on whether the field
        /// holds a length or a type.
        /// </summary>
        public const int XO_NULL_DATA = (- 1);        // represents an SQL NULL
        public const int XO_NTS = (- 3);                // length param contains an end

//
// Possible enun values of star_check1.c
//
        public const int DAM_LEFT_DATA = 1;
        public const int DAM_RIGHT_DATA = 2;


//
// UL log features
//

        public const int UL_TM_FATAL = 0x0001;
        /// <summary>
        /// Single-bit trace masks from 0x0001 to 0x0100, nine in all, that can be OR'd together.
        /// For example, UL_TM_FATAL | UL_TM_ERRORS is 0x0009.
        /// </summary>
        public const int UL_TM_SNO = 0x0002;
        public const int UL_TM_PARM = 0x0004;
        public const int UL_TM_ERRORS = 0x0008;
        public const int UL_TM_MAJOR_EV = 0x0010;
        public const int UL_TM_MINOR_EV = 0x0020;
        public const int UL_TM_INFO = 0x0040;
        public const int UL_TM_F_TRACE = 0x0080;
        public const int UL_TM_TRIVIA = 0x0100;		/* little info, but lots of calls      */
//

///////////////////////////////////////////////////////////////
//		                                             //
// DAM independent header for c., ipc_co.h, dam_co.h	     //
//		                                             //
///////////////////////////////////////////////////////////////

//
// operator flags
//
        public const int SQL_OP_EQUAL = 0x0001;
        /// <summary>
        /// Operator flags are single bits, so one condition can carry several. For example,
        /// SQL_OP_NOT | SQL_OP_LIKE is 0x0028.
        /// </summary>
        public const int SQL_OP_SMALLER = 0x0002;
        public const int SQL_OP_GREATER = 0x0004;
        public const int SQL_OP_LIKE = 0x0008;
        public const int SQL_OP_ISNULL = 0x0010;
        public const int SQL_OP_NOT = 0x0020;
        public const int SQL_OP_BETWEEN = 0x0040;
        public const int SQL_OP_IN = 0x0080;
        public const int SQL_OP_BETWEEN_OPEN_LEFT = 0x0100;
        public const int SQL_OP_BETWEEN_OPEN_RIGHT = 0x0200;
        public const int SQL_OP_QUANTIFIER_ALL = 0x0400;
        public const int SQL_OP_QUANTIFIER_SOME = 0x0800;
        public const int SQL_OP_QUANTIFIER_ANY = 0x1000;
        public const int SQL_OP_EXISTS = 0x2000;
        public const int SQL_OP_UNIQUE = 0x4000;
        public const int SQL_OP_DEFAULT_VALUE = 0x1000;
        public const int SQL_OP_IGNORE_CASE = 0x2000;
        public const int SQL_OP_IGNORE_BLANKS = 0x4000;


//
// column option flags -
// lets dams ignore case (for strings), blanks etc.
//
        public const int DAM_COL_OPTION_IGNORE_CASE_IN_STRINGS = 1;
        /// <summary>
        /// Ordinal codes 1 to 3, not bits; 3 is not the sum of 1 and 2.
        /// </summary>
        public const int DAM_COL_OPTION_IGNORE_BLANKS = 2;
        public const int DAM_COL_OPTION_IGNORE_CASE_IN_LIKE = 3;

//
// Nullability
//
        public const int XO_NO_NULLS = 0;
        /// <summary>
        /// Three codes: 0 no nulls, 1 nullable, 2 unknown.
        /// </summary>
        public const int XO_NULLABLE = 1;
        public const int XO_NULLABLE_UNKNOWN = 2;


//
// usages
//
        public const int DAM_COL_IN_SCHEMA = 0;
        /// <summary>
        /// DAM_COL_IN_RESULT 1, DAM_COL_IN_CONDITION 2, DAM_COL_SKIPPED_IN_RESULT 4,
        /// DAM_COL_IN_OUTPUT 8 and DAM_COL_IN_UPDATE_VAL_EXP 16 are single bits. DAM_COL_IN_SCHEMA
        /// is 0, so no bit marks it.
        /// </summary>
        public const int DAM_COL_IN_RESULT = 1;
        public const int DAM_COL_IN_CONDITION = 2;
        /// <summary>
        /// 19 is 16 + 2 + 1, the bits of DAM_COL_IN_UPDATE_VAL_EXP, DAM_COL_IN_CONDITION and
        /// DAM_COL_IN_RESULT together.
        /// </summary>
        public const int DAM_COL_IN_USE = 19;

        public const int DAM_COL_SKIPPED_IN_RESULT = 4;
        public const int DAM_COL_IN_OUTPUT = 8;
        public const int DAM_COL_IN_UPDATE_VAL_EXP = 16;

        /// <summary>
        /// Shares -1 with DAMOBJ_NOTSET.
        /// </summary>
        public const int DAM_NOT_SET = - 1;

//
// sort orders (asc or desc)
//

        public const int SQL_ORDER_NOTSET = 0;
        /// <summary>
        /// 0 means no order was given, so a zeroed value reads as unset rather than ascending.
        /// </summary>
        public const int SQL_ORDER_ASC = 1;
        public const int SQL_ORDER_DESC = 2;


//
// dam core information
//
        public const int IP_TEMP_BUF_SIZE = 256;
        /// <summary>
        /// IP_MAX_ERROR_MSG_LEN and IP_MAX_STR_INFO_LEN are separate constants with the same value,
        /// 2048.
        /// </summary>
        public const int IP_MAX_ERROR_MSG_LEN = 2048;
        /// <summary>
        /// MAX_CONNECT_STR_LEN further down is this value times eight, 2048 * 8 = 16384, so
        /// changing this also changes the connect string limit.
        /// </summary>
        public const int IP_MAX_STR_INFO_LEN = 2048;

//
// constants for use by:
//
//  - ipc.h - ipParamRec.dam_max_stmt_length
//    max stmt length that will be passed by
//    the driver to the DAM driver in ipParamRec.
//
        public const int XO_MAX_STMT_LENGTH = 32768;
//
// ODBC compat
//
        public const int MAX_CONNECT_STR_LEN = (IP_MAX_STR_INFO_LEN * 8);

//
// "opaque" dam information options (for ::OAGetInfo calls)
//
/////////////////////////////
// connection information  //
/////////////////////////////
        public const int DAM_INFO_FETCH_BLOCK_SIZE = 0; /* blksize                         */
        /// <summary>
        /// Info codes for connection and statement details, read by number. Some values have no
        /// name: 16, 35 and 41 are absent.
        /// </summary>
        public const int DAM_INFO_QUERY_TYPE = 1; /* type of sql query */
        public const int DAM_INFO_ESTIMATED_NUM_SUBQUERIES = 2; /* star_estimated_subqueries       */
        public const int DAM_INFO_GROUP_BY_OPTIMIZABLE = 3; /* groupby optimizable?            */
        public const int DAM_INFO_ORDER_BY_OPTIMIZABLE = 4; /* orderby optimizable?            */
        public const int DAM_INFO_CLIENT_ADDRESS = 5; /* Client address                  */
        public const int DAM_INFO_OPENRDA_INI = 6; /* Open RDA ini file               */
        /// <summary>
        /// DAM_INFO_OPENRDA_INI and DAM_INFO_OASQL_INI are aliases for 6.
        /// </summary>
        public const int DAM_INFO_OASQL_INI = 6; /* Primary ini file for DAM        */
        public const int DAM_INFO_DATABASE = 7;
        public const int DAM_INFO_USER = 8;
        public const int DAM_INFO_QUERY_HAS_SEARCH_CONDITION = 9;
        public const int DAM_INFO_QUERY_HAS_NOWAIT = 10;
        public const int DAM_INFO_MODE = 11;
        public const int DAM_INFO_QUERY_PROCESS_ORDER = 12;
        public const int DAM_INFO_STMT_IP_CONTEXT = 13;
        public const int DAM_INFO_DISTINCT_OPTIMIZABLE = 14;
        public const int DAM_INFO_IP_HDBC = 15;
        public const int DAM_INFO_DATABASE_NAME = 17;
        public const int DAM_INFO_SCHEMA_PATH = 18;
        public const int DAM_INFO_SET_FUNCTIONS_IN_QUERY = 19;
        public const int DAM_INFO_STRCMP_FUNC = 20;
        public const int DAM_INFO_STRNCMP_FUNC = 21;
        public const int DAM_INFO_STRICMP_FUNC = 22;
        public const int DAM_INFO_STRNICMP_FUNC = 23;
        public const int DAM_INFO_MEMCMP_FUNC = 24;
        public const int DAM_INFO_ISLOWER_FUNC = 25;
        public const int DAM_INFO_ISUPPER_FUNC = 26;
        public const int DAM_INFO_STRLWR_FUNC = 27;
        public const int DAM_INFO_STRUPR_FUNC = 28;
        public const int DAM_INFO_TOLOWER_FUNC = 29;
        public const int DAM_INFO_TOUPPER_FUNC = 30;
        public const int DAM_INFO_TXN_ID = 31;
        public const int DAM_INFO_TXN_INFO = 32;
        public const int DAM_INFO_RM_GUID = 33;
        public const int DAM_INFO_DTC_GUID = 34;
        public const int DAM_INFO_SECURITY_HANDLE = 36;
        public const int DAM_INFO_QUERY_IS_NESTED = 37;
        public const int DAM_INFO_TXN_TYPE = 38;
        public const int DAM_INFO_CONNECTION_MODEL = 39;
        public const int DAM_INFO_LICENSE_OPTION = 40;
        public const int DAM_INFO_JOIN_QUERY_SIZE = 42;
        public const int DAM_INFO_QUERY_TIMEOUT = 43;
        public const int DAM_INFO_TXN_NESTING_LEVEL = 44;
        public const int DAM_INFO_TXN_ISO_LEVEL = 45;

    //  ODBC 3.51 INFO types from here onwards
    //  Wide char the ODBC interface and FUNC to call in Dam
        public const int DAM_INFO_WSTRCMP_FUNC = 46;
        /// <summary>
        /// The wide-character function codes, 46 to 56, follow the same order as the narrow ones,
        /// 20 to 30, so each wide code is 26 above its narrow one. For example,
        /// DAM_INFO_STRCMP_FUNC 20 pairs with DAM_INFO_WSTRCMP_FUNC 46.
        /// </summary>
        public const int DAM_INFO_WSTRNCMP_FUNC = 47;
        public const int DAM_INFO_WSTRICMP_FUNC = 48;
        public const int DAM_INFO_WSTRNICMP_FUNC = 49;
        public const int DAM_INFO_WMEMCMP_FUNC = 50;
        public const int DAM_INFO_WISLOWER_FUNC = 51;
        public const int DAM_INFO_WISUPPER_FUNC = 52;
        public const int DAM_INFO_WSTRLWR_FUNC = 53;
        public const int DAM_INFO_WSTRUPR_FUNC = 54;
        public const int DAM_INFO_WTOLOWER_FUNC = 55;
        public const int DAM_INFO_WTOUPPER_FUNC = 56;

    //  ODBC 3.51 INFO types : ODBC will translate this into 'Native Query'
        public const int DAM_INFO_ORIGINAL_QUERY_STRING = 57;
        public const int DAM_INFO_CONNECT_STRING = 58;
        public const int DAM_INFO_PRODUCT_CODE = 59;
        public const int DAM_INFO_DAM_HDBC = 60;
        public const int DAM_INFO_XA_XID = 61;

        public const int DAM_INFO_BLOCKJOIN_IS_ENABLED = 62;
        public const int DAM_INFO_OUTER_TABLE_CUR_ROWCOUNT = 63;
        public const int DAM_INFO_ODBC_VER = 64;
        public const int DAM_INFO_PASSTHROUGH_QUERY = 65;

        public const int DAM_INFO_QUERY_CANCEL = 66;
        public const int DAM_INFO_QUERY_TOP_ROWS = 67;

        public const int DAM_INFO_IP_CLASS = 68;

        public const int DAM_INFO_CLIENT_TYPE = 69;
        public const int DAM_INFO_CLIENT_APPLICATION_NAME = 70;
        public const int DAM_INFO_SESSION_TOKEN = 71;

        public const int DAM_INFO_IP_SUPPORT_UNICODE_INFO = 72;

        public const int DAM_INFO_CONNECTION_ALIVE = 73;
        public const int DAM_INFO_SETLOCALE = 74;
        public const int DAM_INFO_SERVICEIPPATH = 75;
        /// <summary>
        /// Equals the last info code, DAM_INFO_SERVICEIPPATH at 75; raise it when a higher code is
        /// added.
        /// </summary>
        public const int DAM_MAX_INFO_VALUE = 75;
///////////////////////////////////////////////////////
// Possible values for DAM_INFO_CLIENT_TYPE          //
///////////////////////////////////////////////////////

        public const int DAM_CLIENTTYPE_ODBC = 0x01;

        /// <summary>
        /// Client types are single bits, 0x01, 0x02, 0x04 and 0x10; 0x08 is not used.
        /// </summary>
        public const int DAM_CLIENTTYPE_JDBC = 0x02;

        public const int DAM_CLIENTTYPE_OLEDB = 0x04;

        public const int DAM_CLIENTTYPE_NET = 0x10;

///////////////////////////////////////////////////////
// Possible values for DAM_INFO_CONNECTION_MODEL     //
///////////////////////////////////////////////////////
        public const int DAM_CONNECTMODEL_THREADPOOL = 0;
        /// <summary>
        /// Ordinal codes 0 to 2 for how connections are served.
        /// </summary>
        public const int DAM_CONNECTMODEL_PROCESS = 1;
        public const int DAM_CONNECTMODEL_THREAD = 2;

///////////////////////////////////////////////////////
// Option categories for ::OASetOption               //
///////////////////////////////////////////////////////
        public const int DAM_CONN_OPTION = 1; /* connection level                */
        /// <summary>
        /// Level selector for option calls; each level numbers its own options from 1, so an option
        /// number only makes sense with its level.
        /// </summary>
        public const int DAM_STMT_OPTION = 2; /* stmt level                      */
        public const int DAM_CONDLIST_OPTION = 3; /* condlist level                  */

//
// connection options
//
        public const int DAM_CONN_OPTION_BLANKS_IN_STRINGS = 1;
        /// <summary>
        /// Connection option codes 1 to 10, used with level DAM_CONN_OPTION.
        /// </summary>
        public const int DAM_CONN_OPTION_INDEX_OPTIMIZATION = 2;
        public const int DAM_CONN_OPTION_CASE_IN_STRINGS = 3;
        public const int DAM_CONN_OPTION_NEGATIVE_ZERO_RESULT = 4;
        public const int DAM_CONN_OPTION_POST_PROCESSING = 5;
        public const int DAM_CONN_OPTION_CASE_IN_LIKE = 6;
        public const int DAM_CONN_OPTION_JOINORDER_USING_SEARCHCONDITION = 7;
        public const int DAM_CONN_OPTION_JOINORDER_USING_FKEY = 8;
        public const int DAM_CONN_OPTION_JOINORDER_VERIFY_INDEX_ON_JOIN_CONDITION = 9;
        public const int DAM_CONN_OPTION_NUMERIC_RESULT = 10;

//
// stmt options
//
        public const int DAM_STMT_OPTION_GROUP_BY = 1;
        /// <summary>
        /// Statement option codes 1 to 6, used with level DAM_STMT_OPTION; they reuse numbers from
        /// the connection options.
        /// </summary>
        public const int DAM_STMT_OPTION_ORDER_BY = 2;
        public const int DAM_STMT_OPTION_DISTINCT = 3;
        public const int DAM_STMT_OPTION_TABLE_ROWSET = 4;
        public const int DAM_STMT_OPTION_SUBQUERY_CONDLISTS = 5;
        public const int DAM_STMT_OPTION_PASSTHROUGH_QUERY = 6;

//
// condlist options
//
        public const int DAM_CONDLIST_OPTION_EVALUATION = 1;

//
// processing flags (e.g. for case or blank ignoring option)
//
        public const int DAM_PROCESSING_OFF = 0;
        /// <summary>
        /// Off is 0 and on is 1, matching the NONE/ALL pairs below.
        /// </summary>
        public const int DAM_PROCESSING_ON = 1;

//
// more option constants used in dam.h (e.g. with fKEYobjGetByConstraint)
//
        public const int DAM_BIS_IGNORE_NONE = 0;
        /// <summary>
        /// Each pair is 0 for no change and 1 for the active setting, in the same pattern as
        /// DAM_PROCESSING_OFF and DAM_PROCESSING_ON.
        /// </summary>
        public const int DAM_BIS_IGNORE_TRAILING = 1;

        public const int DAM_CIS_IGNORE_NONE = 0;
        public const int DAM_CIS_IGNORE_ALL = 1;

        public const int DAM_INDEX_IGNORE_NONE = 0;
        public const int DAM_INDEX_IGNORE_ALL = 1;

        public const int DAM_NZR_CONVERT_NONE = 0;
        public const int DAM_NZR_CONVERT_ALL = 1;

        public const int DAM_CIL_IGNORE_NONE = 0;
        public const int DAM_CIL_IGNORE_ALL = 1;

        public const int DAM_NR_ROUND_NONE = 0;
        public const int DAM_NR_ROUND_ALL = 1;

/////////////////////////////
// privileges              //
/////////////////////////////

//
// Note: The following are effectively 'platform independent' privileges.
//
// They are coded so that if a DAM supports these fundamental privileges,
// then that DAM will support essentially all sorts of queries.
// A DAM can further support 'platform dependent' privileges.
// By definition those privileges are implemented 'outside' of ODAPI,
// in the native interface layer for that platform.

// SYSTEM privileges

        public const int SQL_SYS_PRIV_CREATE_ANY_INDEX = 1;
        /// <summary>
        /// System privileges are ordinal codes 1 to 26, compared by equality, not masked.
        /// </summary>
        public const int SQL_SYS_PRIV_ALTER_ANY_INDEX = 2;
        public const int SQL_SYS_PRIV_DROP_ANY_INDEX = 3;
        public const int SQL_SYS_PRIV_GRANT_ANY_PRIVILEGE = 4;
        public const int SQL_SYS_PRIV_CREATE_PROCEDURE = 5;
        public const int SQL_SYS_PRIV_CREATE_ANY_PROCEDURE = 6;
        public const int SQL_SYS_PRIV_DROP_ANY_PROCEDURE = 7;
        public const int SQL_SYS_PRIV_EXECUTE_ANY_PROCEDURE = 8;
        public const int SQL_SYS_PRIV_GRANT_ANY_ROLE = 9;
        public const int SQL_SYS_PRIV_CREATE_TABLE = 10;
        public const int SQL_SYS_PRIV_CREATE_ANY_TABLE = 11;
        public const int SQL_SYS_PRIV_ALTER_ANY_TABLE = 12;
        public const int SQL_SYS_PRIV_DROP_ANY_TABLE = 13;
        public const int SQL_SYS_PRIV_SELECT_ANY_TABLE = 14;
        public const int SQL_SYS_PRIV_INSERT_ANY_TABLE = 15;
        public const int SQL_SYS_PRIV_UPDATE_ANY_TABLE = 16;
        public const int SQL_SYS_PRIV_DELETE_ANY_TABLE = 17;
        public const int SQL_SYS_PRIV_CREATE_VIEW = 18;
        public const int SQL_SYS_PRIV_CREATE_ANY_VIEW = 19;
        public const int SQL_SYS_PRIV_DROP_ANY_VIEW = 20;
        public const int SQL_SYS_PRIV_CREATE_USER = 21;
        public const int SQL_SYS_PRIV_CREATE_ANY_USER = 22;
        public const int SQL_SYS_PRIV_DROP_ANY_USER = 23;
        public const int SQL_SYS_PRIV_CREATE_ROLE = 24;
        public const int SQL_SYS_PRIV_CREATE_ANY_ROLE = 25;
        public const int SQL_SYS_PRIV_DROP_ANY_ROLE = 26;

// OBJECT privileges

        public const int SQL_OBJ_PRIV_ALL = 0xFF;
        /// <summary>
        /// The object privilege codes 1 to 7 are sequential, not single bits; 0x03 equals 0x01 |
        /// 0x02. Test a single privilege by equality, not by masking.
        /// </summary>
        public const int SQL_OBJ_PRIV_ALTER = 0x01;
        public const int SQL_OBJ_PRIV_DELETE = 0x02;
        public const int SQL_OBJ_PRIV_EXECUTE = 0x03;
        public const int SQL_OBJ_PRIV_INDEX = 0x04;
        public const int SQL_OBJ_PRIV_INSERT = 0x05;
        public const int SQL_OBJ_PRIV_SELECT = 0x06;
        public const int SQL_OBJ_PRIV_UPDATE = 0x07;

        public const int SQL_SET_CONDLIST_INTERSECT = 0x01;
        /// <summary>
        /// Two codes for how two condition lists combine: intersect is 1 and union is 2.
        /// </summary>
        public const int SQL_SET_CONDLIST_UNION = 0x02;


//
// IP types (ipc_info.ip_type)
//

        public const int _OA_ODBC_ = 0x0001;
        /// <summary>
        /// Ordinal codes 1 to 4 for the kind of interface layer, not bits.
        /// </summary>
        public const int _OA_OLEDB_ = 0x0002;
        public const int _OA_JDBC_ = 0x0003;
        public const int _OA_DOTNET_ = 0x0004;

//
// SQLSpecialColumns identifier
//

        public const int SQL_BEST_ROWID = 0x0001;
        /// <summary>
        /// Which special column is requested: 1 best row identifier, 2 row version.
        /// </summary>
        public const int SQL_ROWVER = 0x0002;

//
// ODBC 2.0
//

        public const int SQL_ADD_COLUMN = 10;
        /// <summary>
        /// Alter-table action codes 10 to 12.
        /// </summary>
        public const int SQL_DROP_COLUMN = 11;
        public const int SQL_ALTER_COLUMN = 12;

////////////////////////
////////////////////////
//
// SQLSpecialColumns:
//
// Scope of the Rowid
//

        public const int SQL_SCOPE_CURROW = 0x0000;
        /// <summary>
        /// Scope codes 0 to 2; 0 is the narrowest scope, the current row.
        /// </summary>
        public const int SQL_SCOPE_TRANSACTION = 0x0001;
        public const int SQL_SCOPE_SESSION = 0x0002;

//
// SQLSpecialColumns:
//
// Is the rowid a pseudo column?
//

        public const int SQL_PC_UNKNOWN = 0x0000;
        /// <summary>
        /// 0 unknown, 1 not pseudo, 2 pseudo.
        /// </summary>
        public const int SQL_PC_NOT_PSEUDO = 0x0001;
        public const int SQL_PC_PSEUDO = 0x0002;

//
// SQLStatistics flags
//

        public const int SQL_TABLE_STAT = 0x0000;
        /// <summary>
        /// Same values as DAM_TABLE_STAT through DAM_INDEX_OTHER, 0 to 3.
        /// </summary>
        public const int SQL_INDEX_CLUSTERED = 0x0001;
        public const int SQL_INDEX_HASHED = 0x0002;
        public const int SQL_INDEX_OTHER = 0x0003;

//
// ODBC 3.0
//

        public const int SQL_ADD_CONSTRAINT = 0x000A;
        /// <summary>
        /// 0x000A and 0x000B are 10 and 11, the same numbers as SQL_ADD_COLUMN and SQL_DROP_COLUMN,
        /// so the value alone does not tell column actions from constraint actions.
        /// </summary>
        public const int SQL_DROP_CONSTRAINT = 0x000B;

//
// SQLProcedureColumns
//
//
        public const int SQL_PARAM_TYPE_UNKNOWN = 0x0000;
        /// <summary>
        /// Parameter role codes 0 to 5; 3 marks a result column rather than a parameter.
        /// </summary>
        public const int SQL_PARAM_INPUT = 0x0001;
        public const int SQL_PARAM_INPUT_OUTPUT = 0x0002;
        public const int SQL_RESULT_COL = 0x0003;
        public const int SQL_PARAM_OUTPUT = 0x0004;
        public const int SQL_RETURN_VALUE = 0x0005;

//
// SQLProcedures
//
// (ODBC extensions)
//
        public const int SQL_PT_UNKNOWN = 0x0000;
        /// <summary>
        /// 0 unknown, 1 procedure, 2 function.
        /// </summary>
        public const int SQL_PT_PROCEDURE = 0x0001;
        public const int SQL_PT_FUNCTION = 0x0002;

// Driver information
        public const int IP_TABLE_SUPPORT_SELECT = 0x00000001;
        /// <summary>
        /// Table support flags are single bits, so one mask can list every supported statement.
        /// Bits 0x00100000 to 0x00800000 are skipped between DROP_ROLE and GRANT.
        /// </summary>
        public const int IP_TABLE_SUPPORT_INSERT = 0x00000002;
        public const int IP_TABLE_SUPPORT_UPDATE = 0x00000004;
        public const int IP_TABLE_SUPPORT_DELETE = 0x00000008;
        public const int IP_TABLE_SUPPORT_SELECT_FOR_UPDATE = 0x00000010;
        public const int IP_TABLE_SUPPORT_START_QUERY = 0x00000020;
        public const int IP_TABLE_SUPPORT_END_QUERY = 0x00000040;
        public const int IP_TABLE_SUPPORT_UNION_CONDLIST = 0x00000080;
        public const int IP_TABLE_SUPPORT_CREATE_TABLE = 0x00000100;
        public const int IP_TABLE_SUPPORT_DROP_TABLE = 0x00000200;
        public const int IP_TABLE_SUPPORT_CREATE_INDEX = 0x00000400;
        public const int IP_TABLE_SUPPORT_DROP_INDEX = 0x00000800;
        public const int IP_TABLE_SUPPORT_PROCEDURE = 0x00001000;
        public const int IP_TABLE_SUPPORT_CREATE_VIEW = 0x00002000;
        public const int IP_TABLE_SUPPORT_DROP_VIEW = 0x00004000;
        public const int IP_TABLE_SUPPORT_QUERY_VIEW = 0x00008000;
        public const int IP_TABLE_SUPPORT_CREATE_USER = 0x00010000;
        public const int IP_TABLE_SUPPORT_DROP_USER = 0x00020000;
        public const int IP_TABLE_SUPPORT_CREATE_ROLE = 0x00040000;
        public const int IP_TABLE_SUPPORT_DROP_ROLE = 0x00080000;
        public const int IP_TABLE_SUPPORT_GRANT = 0x01000000;
        public const int IP_TABLE_SUPPORT_REVOKE = 0x02000000;
        public const int IP_TABLE_SUPPORT_PRIVILEGES = 0x04000000;
        public const int IP_TABLE_SUPPORT_ALTER_TABLE = 0x08000000;

        /// <summary>
        /// These bits have the same values as the matching SQL_OP flags: EQUAL through BETWEEN are
        /// 0x01 to 0x40, DEFAULT_VALUE is 0x1000 and IGNORE_CASE is 0x2000. An operator flag can
        /// therefore be tested directly against a column support mask.
        /// </summary>
        public const int IP_COL_SUPPORT_EQUAL = 0x00000001;
        public const int IP_COL_SUPPORT_SMALLER = 0x00000002;
        public const int IP_COL_SUPPORT_GREATER = 0x00000004;
        public const int IP_COL_SUPPORT_LIKE = 0x00000008;
        public const int IP_COL_SUPPORT_ISNULL = 0x00000010;
        public const int IP_COL_SUPPORT_NOT = 0x00000020;
        public const int IP_COL_SUPPORT_BETWEEN = 0x00000040;
        public const int IP_COL_SUPPORT_DEFAULT_VALUE = 0x00001000;
        public const int IP_COL_IGNORE_CASE = 0x00002000;

////////////////////////
////////////////////////
// expressions
// expression types
        public const int SQL_EXP_COND = 0x01;
        /// <summary>
        /// Expression node kinds, 1 to 4: a single condition, or AND, OR and NOT over other nodes.
        /// </summary>
        public const int SQL_EXP_AND = 0x02;
        public const int SQL_EXP_OR = 0x03;
        public const int SQL_EXP_NOT = 0x04;

// value types
        public const int SQL_VAL_NULL = 0x01; // "null" value
        /// <summary>
        /// Value kinds are ordinal codes; 0x06 has no name here.
        /// </summary>
        public const int SQL_VAL_PARAM = 0x02; // dynamic parameter
        public const int SQL_VAL_QUERY = 0x03; // nested query
        public const int SQL_VAL_COL = 0x04; // column reference
        public const int SQL_VAL_LITERAL = 0x05; // literal value
        public const int SQL_VAL_DATA_CHAIN = 0x07; // LONG VAR
        public const int SQL_VAL_INTERVAL = 0x08; // date/time duration
        public const int SQL_VAL_ARRAY = 0x09;    // array of values

// value expression types
        public const int SQL_VAL_EXP_VAL = 0x01;
        /// <summary>
        /// Value expression kinds 1 to 7: a plain value, the four arithmetic operators, a scalar
        /// call and CASE.
        /// </summary>
        public const int SQL_VAL_EXP_ADD = 0x02;
        public const int SQL_VAL_EXP_SUBTRACT = 0x03;
        public const int SQL_VAL_EXP_MULTIPLY = 0x04;
        public const int SQL_VAL_EXP_DIVIDE = 0x05;
        public const int SQL_VAL_EXP_SCALAR = 0x06;
        public const int SQL_VAL_EXP_CASE = 0x07;
        // The placeholder value for the operator that evaluates CASE expressions

//
// ODBC: functions in the BY SET QUANTIFIER portion of selects
//

        ///////////////////////////////
        // these are defined in dam, although handled by IP layer

        public const int SQL_F_NONE = 0x00000;
        /// <summary>
        /// Set function flags are single bits from 0x01 to 0x20, with 0 for none. DISTINCT at
        /// 0x1000 sits above them, so it can be OR'd with one function; for example, SQL_F_COUNT |
        /// SQL_F_DISTINCT is 0x1002.
        /// </summary>
        public const int SQL_F_COUNT_ALL = 0x00001;
        public const int SQL_F_COUNT = 0x00002;
        public const int SQL_F_AVG = 0x00004;
        public const int SQL_F_MAX = 0x00008;
        public const int SQL_F_MIN = 0x00010;
        public const int SQL_F_SUM = 0x00020;
        public const int SQL_F_DISTINCT = 0x1000;

//
// joins (outer and inner)
//
        public const int SQL_JOIN_INNER = 0x0001;
        /// <summary>
        /// Join kind codes 1 to 5, compared by equality.
        /// </summary>
        public const int SQL_JOIN_LEFT_OUTER = 0x0002;
        public const int SQL_JOIN_RIGHT_OUTER = 0x0003;
        public const int SQL_JOIN_FULL_OUTER = 0x0004;
        public const int SQL_JOIN_OLD_STYLE = 0x0005;

//////////////////////////////////////////////////
// The following values are ipcServerHdl values //
// of ippResults.                               //
// The driver uses these value to interpret     //
// the results sent. Note that these can be     //
// viewed as a 'protocol' between the driver    //
// and the ODAPI server (poaturb).              //
//////////////////////////////////////////////////
        public const uint OA_IPCONNECT_REFUSE_CONNECTION = 0x81000001;
        /// <summary>
        /// DAM_IERR_200 and DAM_IP_ERROR are aliases for the same error number, 200.
        /// </summary>
        public const int DAM_IERR_200 = 200;
        public const int DAM_IP_ERROR = 200;

//
// enumerated type for set quantifiers on a SELECT query
//
        public const int SQL_SELECT_ALL = 0x1;
        /// <summary>
        /// Set quantifier codes: 1 for ALL and 2 for DISTINCT.
        /// </summary>
        public const int SQL_SELECT_DISTINCT = 0x2;

//
// Filter options for the multi column index access
//
        public const int IP_MCI_FILTER_NONE = 0x0;
        /// <summary>
        /// Filter options are single bits from 0x1 to 0x8; 0 means no filter.
        /// </summary>
        public const int IP_MCI_FILTER_LIKE = 0x1;
        public const int IP_MCI_FILTER_ISNULL = 0x2;
        public const int IP_MCI_FILTER_NOT = 0x4;
        public const int IP_MCI_FILTER_COLLATION_ORDER = 0x8;
        /// <summary>
        /// OR of all four filter bits: 0x1 | 0x2 | 0x4 | 0x8 = 0xF. Adding a new filter bit does
        /// not change this default unless it is added here too.
        /// </summary>
        public const int IP_MCI_FILTER_DEFAULT = (IP_MCI_FILTER_LIKE | IP_MCI_FILTER_ISNULL | IP_MCI_FILTER_NOT | IP_MCI_FILTER_COLLATION_ORDER);

        /// <summary>
        /// 99 is not a single bit, so it is not part of the DAM_COL usage bit masks above; compare
        /// it by equality.
        /// </summary>
        public const int DAM_COL_EXCLUSIVELY_IN_RESULT = 99;

        /// <summary>
        /// Same 1 and 2 as DAM_LEFT_DATA and DAM_RIGHT_DATA, but a separate group naming the left
        /// and right parts of a condition.
        /// </summary>
        public const int DAM_COND_PART_LEFT = 1;
        public const int DAM_COND_PART_RIGHT = 2;

    }
}
