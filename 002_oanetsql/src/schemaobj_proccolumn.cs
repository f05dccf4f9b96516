/*
 * Records one column of a procedure's output. The record holds the procedure's qualifier, owner
 * and name, the column name, a column-kind code, a type code and type name, precision, byte
 * length, scale, radix, nullability, user data and remarks. Every constructor and SetObjInfo call
 * ends in init_schemaobj_proccolumn, which sets all fourteen fields, so each call replaces the
 * whole record. GetObjInfo and GetObjInfoEx return the values in the same order SetObjInfo takes
 * them, through caller-supplied StringBuilders and out parameters, while four getters return the
 * identifying strings.
 */
using System;
using System.Text; 

namespace oanet.sql
{
   /*
    * Class schemaobj_proccolum.
    * Stored procedure column object. This class represents a column of the result set
    * that returned from a stored procedure.
    */
   public class schemaobj_proccolumn : base_schemaobj
   {
      private String Qualifier;        // the qualifier of the procedure.
      private String Owner;            // the owner of the procedure.
      private String ProcName;         // the name of the procedure.
      private String ColumnName;       // the name of the column.
      private short ColumnType;      // the type of the column.
      private short DataType;        // the data type of the column.
      private String TypeName;         // the name of the XO data type.
      /// <summary>
      /// Precision and Length are ints, and Scale, Radix and Nullable are shorts. The out
      /// parameters of GetObjInfo use the same widths, so no conversion happens on the way out.
      /// </summary>
      private int        Precision;      // the precision of the column.
      private int             Length;         // the byte length of the column.
      /// <summary>
      /// Scale, Radix and Nullable have no ranges enforced here; whatever the caller passes is
      /// stored.
      /// </summary>
      private short            Scale;
      private short            Radix;
      private short            Nullable;
      private String UserData;         // additional information specified by user.
      private String Remarks;          // remarks associated with the column.
      /// <summary>
      /// This is the single writer for all fourteen fields, and it assigns arguments straight
      /// through without checks. Parameter order matters: lPrecision comes before lLength, and both
      /// are ints. Swapping them, or any of the three trailing shorts, compiles but stores each
      /// value in the other's field.
      /// </summary>
      private void init_schemaobj_proccolumn(String  sQualifier,
		                             String  sOwner,
		                             String  sProcName,
		                             String  sColumnName,
                                             short   uColumnType,
		                             short   uDataType,
		                             String  sTypeName,
		                             int lPrecision,
                                             int lLength,
		                             short uScale,
		                             short uRadix,
		                             short uNullable,
		                             String  sUserData,
		                             String  sRemarks)
      {
         Qualifier=sQualifier;
         Owner=sOwner;
         ProcName=sProcName;
         ColumnName=sColumnName;
         ColumnType=uColumnType;
         DataType=uDataType;
         TypeName=sTypeName;
         Precision=lPrecision;
         Length=lLength;
         Scale=uScale;
         Radix=uRadix;
         Nullable=uNullable;
         UserData=sUserData;
         Remarks=sRemarks;
      }
      
      /// <summary>
      /// Forwards the handle to base_schemaobj before the fields are set; the field values match
      /// those of the constructor without a handle.
      /// </summary>
      public schemaobj_proccolumn( String  sQualifier,
		                   String  sOwner,
		                   String  sProcName,
		                   String  sColumnName,
                                   short   uColumnType,
		                   short   uDataType,
		                   String  sTypeName,
		                   int lPrecision,
                                   int lLength,
		                   short uScale,
		                   short uRadix,
		                   short uNullable,
		                   String  sUserData,
		                   String  sRemarks,
                                   int iDamSearchObjHandle):base (iDamSearchObjHandle)
      {
         init_schemaobj_proccolumn (sQualifier,
                                    sOwner,
                                    sProcName,
                                    sColumnName,
                                    uColumnType,
                                    uDataType,
                                    sTypeName,
                                    lPrecision,
                                    lLength,
                                    uScale,
                                    uRadix,
                                    uNullable,
                                    sUserData,
                                    sRemarks);
      }
      
      /// <summary>
      /// Sets the same fields without a handle, with base_schemaobj's parameterless constructor
      /// running implicitly first.
      /// </summary>
      public schemaobj_proccolumn( String  sQualifier,
		                   String  sOwner,
		                   String  sProcName,
		                   String  sColumnName,
                                   short   uColumnType,
		                   short  uDataType,
		                   String  sTypeName,
		                   int lPrecision,
                                   int lLength,
		                   short uScale,
		                   short uRadix,
		                   short uNullable,
		                   String  sUserData,
		                   String  sRemarks)
      {
         init_schemaobj_proccolumn (sQualifier,
                                    sOwner,
                                    sProcName,
                                    sColumnName,
                                    uColumnType,
                                    uDataType,
                                    sTypeName,
                                    lPrecision,
                                    lLength,
                                    uScale,
                                    uRadix,
                                    uNullable,
                                    sUserData,
                                    sRemarks);
      }
      
      /// <summary>
      /// Every string starts null and every number 0, so the getters return null until SetObjInfo
      /// supplies values.
      /// </summary>
      public schemaobj_proccolumn()
      {
         init_schemaobj_proccolumn (null,null,null,null,0,0,null,
                                   0,0,0,0,0,null,null);
      }
      
      /// <summary>
      /// Overwrites all fourteen fields at once. Because the parameters include runs of same-typed
      /// values (two shorts, two ints, three shorts), argument order must match the field order
      /// exactly.
      /// </summary>
      public void SetObjInfo ( String  sQualifier,
		               String  sOwner,
		               String  sProcName,
		               String  sColumnName,
                               short   uColumnType,
		               short   uDataType,
		               String  sTypeName,
		               int lPrecision,
                               int lLength,
		               short uScale,
		               short uRadix,
		               short uNullable,
		               String  sUserData,
		               String  sRemarks)
      {
         init_schemaobj_proccolumn (sQualifier,
                                    sOwner,
                                    sProcName,
                                    sColumnName,
                                    uColumnType,
                                    uDataType,
                                    sTypeName,
                                    lPrecision,
                                    lLength,
                                    uScale,
                                    uRadix,
                                    uNullable,
                                    sUserData,
                                    sRemarks);
      }

      /// <summary>
      /// Returns seven strings through Append into their builders and seven numbers through out
      /// parameters, in the same order SetObjInfo accepts them. Every out parameter is assigned on
      /// each call.
      /// </summary>
      public void GetObjInfo ( StringBuilder sQualifier,
		               StringBuilder  sOwner,
		               StringBuilder  sProcName,
		               StringBuilder  sColumnName,
                               out short   uColumnType,                               
		               out short   uDataType,
		               StringBuilder  sTypeName,
		               out int  lPrecision,
                               out int lLength,
		               out short  uScale,
		               out short  uRadix,
		               out short  uNullable,
		               StringBuilder  sUserData,
		               StringBuilder  sRemarks)
      {
         Append (sQualifier,Qualifier);
         Append (sOwner,Owner);
         Append (sProcName,ProcName);
         Append (sColumnName,ColumnName);
         uColumnType = ColumnType;
         uDataType = DataType;
         Append (sTypeName,TypeName);
         lPrecision = Precision;
         lLength = Length;
         uScale = Scale;
         uRadix = Radix;
         uNullable = Nullable;
         Append (sUserData,UserData);
         Append (sRemarks,Remarks);
      }

      /// <summary>
      /// Uses the same mapping as GetObjInfo but passes the strings through AppendEx. Any change to
      /// the field list must be mirrored in both methods and in SetObjInfo.
      /// </summary>
      public void GetObjInfoEx ( StringBuilder sQualifier,
		                 StringBuilder  sOwner,
		                 StringBuilder  sProcName,
		                 StringBuilder  sColumnName,
                                 out short   uColumnType,
		                 out short  uDataType,
		                 StringBuilder  sTypeName,
		                 out int  lPrecision,
                                 out int lLength,
		                 out short  uScale,
		                 out short  uRadix,
		                 out short  uNullable,
		                 StringBuilder  sUserData,
		                 StringBuilder  sRemarks)
      {
         AppendEx (sQualifier,Qualifier);
         AppendEx (sOwner,Owner);
         AppendEx (sProcName,ProcName);
         AppendEx (sColumnName,ColumnName);
         uColumnType = ColumnType;
         uDataType = DataType;
         AppendEx (sTypeName,TypeName);
         lPrecision = Precision;
         lLength = Length;
         uScale = Scale;
         uRadix = Radix;
         uNullable = Nullable;
         AppendEx (sUserData,UserData);
         AppendEx (sRemarks,Remarks);
      }
      // @function public String : qualifier of the procedure
      public String getQualifier() { return Qualifier;}
      // @function public String : owner of the procedure
      public String getOwner() { return Owner;}
      // @function public String : name of the procedure
      public String getProcName() { return ProcName;}
      // @function public String : name of the column
      public String getColumnName() { return ColumnName;}
   }
}
