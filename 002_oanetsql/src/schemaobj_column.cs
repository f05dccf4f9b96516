/*
 * Holds the description of one table column and returns it to callers. The description covers the
 * owning table's qualifier, owner and name, the column name, a type code and type name, character
 * length, numeric precision, radix and scale, nullability, scope, operator support, pseudo-column
 * and column-kind codes, user data and remarks. All three constructors and SetObjInfo call
 * init_schemaobj_column, which overwrites all seventeen fields, so any later SetObjInfo replaces
 * the whole description. Callers read values either through the four name getters or all at once
 * through GetObjInfo or GetObjInfoEx, which fill caller-supplied StringBuilders and out
 * parameters.
 */
using System;
using System.Text;

namespace oanet.sql
{
   /*
    * Column object.
    * Description of columns in internal view or table.
    */
   public class schemaobj_column : base_schemaobj
   { 
      private String TableQualifier;    // the table qualifier of the table to which this column belongs.
      private String TableOwner;        // the owner of the table to which this column belongs.
      private String TableName;         // the table name of the table to which this column belongs.
      private String ColumnName;        // the column name of the column.
      private short DataType;         // the XO data type of the column.
      private String TypeName;          // the type name of the column as known to the data source.
      private int		CharMaxLength;		// the maximum number of characters permitted in the column if this column is blob or character data type.
      /// <summary>
      /// The numeric attributes without their own comment are stored and returned exactly as given.
      /// Nothing in this class relates precision, radix or scale to DataType or checks their
      /// ranges.
      /// </summary>
      private int			NumericPrecision;
      private short		NumericPrecisionRadix;
      private short		NumericScale;
      /// <summary>
      /// Nullable and Scope are plain codes that are copied in and out without interpretation.
      /// </summary>
      private short		Nullable;
      private short		Scope;
      private String UserData;			// the user data associate with the column .
      private String OperatorSupport;   // the comparison operators that the column supports.
      private short		PsuedoColumn;	// identify a psuedo column
      private short		ColumnType;		// identify whether the column is prim, url, summary, dataplan or extension column.
      private String Remarks;			// the remarks associated with this column.

      /// <summary>
      /// This is the only writer of the seventeen fields. Arguments are assigned straight through
      /// with no checks or conversions, so null strings and any numeric values are accepted.
      /// </summary>
      private void init_schemaobj_column(String  sTableQualifier,
                                         String  sTableOwner,
                                         String  sTableName,
                                         String  sColumnName,
                                         short  uDataType,
                                         String  sTypeName,
                                         int   lCharMaxLength,
                                         int	         lNumericPrecision,
                                         short		uNumericPrecisionRadix,
                                         short		uNumericScale,
                                         short		uNullable,
                                         short		uScope,
                                         String sUserData,
                                         String sOperatorSupport,
                                         short		uPsuedoColumn,
                                         short		uColumnType,
                                         String  sRemarks)
      {
         TableQualifier=sTableQualifier;
         TableOwner=sTableOwner;
         TableName=sTableName;
         ColumnName=sColumnName;
         DataType=uDataType;
         TypeName=sTypeName;
         CharMaxLength=lCharMaxLength;
         NumericPrecision=lNumericPrecision;
         NumericPrecisionRadix=uNumericPrecisionRadix;
         NumericScale=uNumericScale;
         Nullable=uNullable;
         Scope=uScope;
         UserData=sUserData;
         OperatorSupport=sOperatorSupport;
         PsuedoColumn=uPsuedoColumn;
         ColumnType=uColumnType;
         Remarks=sRemarks;
      }
      
      /// <summary>
      /// The handle goes to base_schemaobj before the body runs, and the column fields are then set
      /// exactly as in the constructor without a handle. Several neighbouring parameters share a
      /// type: uNumericPrecisionRadix through uScope are four shorts in a row, and uPsuedoColumn
      /// and uColumnType are two more. Swapping any of them still compiles but stores each value in
      /// the wrong field.
      /// </summary>
      public schemaobj_column(String  sTableQualifier,
                              String  sTableOwner,
                              String  sTableName,
                              String  sColumnName,
                              short  uDataType,
                              String  sTypeName,
                              int        lCharMaxLength,
                              int             lNumericPrecision,
                              short            uNumericPrecisionRadix,
                              short            uNumericScale,
                              short            uNullable,
                              short            uScope,
                              String  sUserData,
                              String  sOperatorSupport,
                              short            uPsuedoColumn,
                              short            uColumnType,
                              String  sRemarks,
                              int iDamSearchObjHandle):base (iDamSearchObjHandle)
      {
         init_schemaobj_column (sTableQualifier,
                                sTableOwner,
                                sTableName,
                                sColumnName,
                                uDataType,
                                sTypeName,
                                lCharMaxLength,
                                lNumericPrecision,
                                uNumericPrecisionRadix,
                                uNumericScale,
                                uNullable,
                                uScope,
                                sUserData,
                                sOperatorSupport,
                                uPsuedoColumn,
                                uColumnType,
                                sRemarks);                                
      }
      
      /// <summary>
      /// Sets the same fields without a handle; the base part is built by base_schemaobj's
      /// parameterless constructor, which C# calls implicitly.
      /// </summary>
      public schemaobj_column (String  sTableQualifier,
                               String  sTableOwner,
                               String  sTableName,
                               String  sColumnName,
                               short  uDataType,
                               String  sTypeName,
                               int        lCharMaxLength,
                               int             lNumericPrecision,
                               short            uNumericPrecisionRadix,
                               short            uNumericScale,
                               short            uNullable,
                               short            uScope,
                               String  sUserData,
                               String  sOperatorSupport,
                               short            uPsuedoColumn,
                               short            uColumnType,
                               String  sRemarks)
      {
         init_schemaobj_column (sTableQualifier,
                                sTableOwner,
                                sTableName,
                                sColumnName,
                                 uDataType,
                                 sTypeName,
                                 lCharMaxLength,
                                 lNumericPrecision,
                                 uNumericPrecisionRadix,
                                 uNumericScale,
                                 uNullable,
                                 uScope,
                                 sUserData,
                                 sOperatorSupport,
                                 uPsuedoColumn,
                                 uColumnType,
                                 sRemarks);                                
      }
      
      /// <summary>
      /// Every string field starts null and every number 0, so the getters return null until
      /// SetObjInfo supplies real values.
      /// </summary>
      public schemaobj_column ()
      {
         init_schemaobj_column (null,null,null,null,0,null,
                                0,0,0,0,0,0,null,null,0,0,null);
      }
      
      /// <summary>
      /// Overwrites all seventeen fields in one call, and no method here changes a single field.
      /// Callers who want to keep some values must pass them back in along with the new ones.
      /// </summary>
      public void SetObjInfo (String  sTableQualifier,
                              String  sTableOwner,
                              String  sTableName,
                              String  sColumnName,
                              short  uDataType,
                              String  sTypeName,
                              int        lCharMaxLength,
                              int             lNumericPrecision,
                              short            uNumericPrecisionRadix,
                              short            uNumericScale,
                              short            uNullable,
                              short            uScope,
                              String  sUserData,
                              String  sOperatorSupport,
                              short            uPsuedoColumn,
                              short            uColumnType,
                              String  sRemarks)
      {
         init_schemaobj_column (sTableQualifier,
                                sTableOwner,
                                sTableName,
                                sColumnName,
                                uDataType,
                                sTypeName,
                                lCharMaxLength,
                                lNumericPrecision,
                                uNumericPrecisionRadix,
                                uNumericScale,
                                uNullable,
                                uScope,
                                sUserData,
                                sOperatorSupport,
                                uPsuedoColumn,
                                uColumnType,
                                sRemarks);
      }
       
      /// <summary>
      /// Copies every stored value out in declaration order: each string field goes through Append
      /// into its matching StringBuilder and each numeric field into an out parameter. The out
      /// parameters are assigned on every call, as C# requires, whichever builders are passed.
      /// </summary>
      public void GetObjInfo (StringBuilder sTableQualifier,
                              StringBuilder sTableOwner,
                              StringBuilder sTableName,
                              StringBuilder sColumnName,
                              out short  uDataType,
                              StringBuilder sTypeName,
                              out int        lCharMaxLength,
                              out int             lNumericPrecision,
                              out short            uNumericPrecisionRadix,
                              out short            uNumericScale,
                              out short            uNullable,
                              out short            uScope,
                              StringBuilder sUserData,
                              StringBuilder sOperatorSupport,
                              out short            uPsuedoColumn,
                              out short            uColumnType,
                              StringBuilder sRemarks)
      {
              Append (sTableQualifier,TableQualifier);
              Append (sTableOwner,TableOwner);
              Append(sTableName,TableName);
              Append (sColumnName,ColumnName);
              uDataType=DataType;
              Append (sTypeName,TypeName);
              lCharMaxLength=CharMaxLength;
              lNumericPrecision=NumericPrecision;
              uNumericPrecisionRadix=NumericPrecisionRadix;
              uNumericScale=NumericScale;
              uNullable=Nullable;
              uScope=Scope;
              Append (sUserData,UserData);
              Append (sOperatorSupport,OperatorSupport);
              uPsuedoColumn=PsuedoColumn;
              uColumnType=ColumnType;
              Append (sRemarks,Remarks);
      }

      /// <summary>
      /// Uses the same field-to-parameter mapping as GetObjInfo; the only difference is that
      /// strings pass through AppendEx instead of Append. Any change to the field list must be made
      /// in both methods and in SetObjInfo so the parameter orders stay aligned.
      /// </summary>
      public void GetObjInfoEx (StringBuilder sTableQualifier,
                                StringBuilder sTableOwner,
                                StringBuilder sTableName,
                                StringBuilder sColumnName,
                                out short  uDataType,
                                StringBuilder sTypeName,
                                out int        lCharMaxLength,
                                out int             lNumericPrecision,
                                out short            uNumericPrecisionRadix,
                                out short            uNumericScale,
                                out short            uNullable,
                                out short            uScope,
                                StringBuilder sUserData,
                                StringBuilder sOperatorSupport,
                                out short            uPsuedoColumn,
                                out short            uColumnType,
                                StringBuilder sRemarks)
      {
              AppendEx (sTableQualifier,TableQualifier);
              AppendEx (sTableOwner,TableOwner);
              AppendEx(sTableName,TableName);
              AppendEx (sColumnName,ColumnName);
              uDataType=DataType;
              AppendEx (sTypeName,TypeName);
              lCharMaxLength=CharMaxLength;
              lNumericPrecision=NumericPrecision;
              uNumericPrecisionRadix=NumericPrecisionRadix;
              uNumericScale=NumericScale;
              uNullable=Nullable;
              uScope=Scope;
              AppendEx (sUserData,UserData);
              AppendEx (sOperatorSupport,OperatorSupport);
              uPsuedoColumn=PsuedoColumn;
              uColumnType=ColumnType;
              AppendEx (sRemarks,Remarks);
      }
      // @function public String :  qualifier on the table to which this column belongs
      public String getTableQualifier() { return TableQualifier; }
      // @function public String :  owner on the table to which this column belongs
      public String getTableOwner() { return TableOwner;}
      // @function public String :  table name on the table to which this column belongs
      public String getTableName() { return TableName; }
      // @function public String : column name of this column
      public String getColumnName() { return ColumnName; }
   }
}
