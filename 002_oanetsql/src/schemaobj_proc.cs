/*
 * Describes one procedure: its qualifier, owner and name, counts of input parameters, output
 * parameters and result sets, a type code, user data and remarks. The constructors and SetObjInfo
 * all delegate to init_schemaobj_proc, which writes all nine fields, so setting is all or nothing.
 * GetObjInfo and GetObjInfoEx return everything at once, with strings going into caller-supplied
 * StringBuilders and the three counts and type code into out parameters. Three getters return the
 * identifying strings one at a time.
 */
using System;
using System.Text; 
   
namespace oanet.sql
{
   /*
    * @class   schemaobj_proc
    * This class represents a stored procedure object.
    * @extends  base_schemaobj
    */
   public class schemaobj_proc : base_schemaobj
   {
      private String Qualifier;			// the qualifier of the procedure.
      private String Owner;				// the owner of the procedure.
      private String ProcName;			// the name of the procedure.
      /// <summary>
      /// The three counts are plain ints taken as given; nothing here checks them against each
      /// other or against zero.
      /// </summary>
      private int NumInputParams;		// the number of the input parameters of the procedure.
      private int NumOutputParams;		// the number of the output parameters of the procedure.
      private int NumResultSets;		// the number of the result set returns from the procedure.
      private short ProcType;			// the type of the procedure.
      private String UserData;			// additional information specificed by users.
      private String Remarks;			// the remarks associated with the procedure.
      /// <summary>
      /// Copies every argument into its field with no checks. The three count parameters are
      /// adjacent ints, so swapping them compiles but puts each count in the wrong field.
      /// </summary>
      private void init_schemaobj_proc(String  sQualifier,
		                       String  sOwner,
		                       String  sProcName,
		                       int lNumInputParams,
                                       int lNumOutputParams,
		                       int lNumResultSets,
		                       short uProcType,
		                       String  sUserData,
		                       String  sRemarks)
      {
           Qualifier=sQualifier;
           Owner=sOwner;
           ProcName=sProcName;
           NumInputParams=lNumInputParams;
           NumOutputParams=lNumOutputParams;
           NumResultSets=lNumResultSets;
           ProcType=uProcType;
           UserData=sUserData;
           Remarks=sRemarks;
      }
      
      /// <summary>
      /// iDamSearchObjHandle goes to base_schemaobj before the fields are set; the field setup is
      /// otherwise the same as in the constructor without a handle.
      /// </summary>
      public schemaobj_proc(String  sQualifier,
		            String  sOwner,
		            String  sProcName,
		            int lNumInputParams,
                            int lNumOutputParams,
		            int lNumResultSets,
		            short uProcType,
		            String  sUserData,
		            String  sRemarks,
                            int iDamSearchObjHandle):base (iDamSearchObjHandle)
      {
         init_schemaobj_proc (sQualifier,
                              sOwner,
                              sProcName,
                              lNumInputParams,
                              lNumOutputParams,
                              lNumResultSets,
                              uProcType,
                              sUserData,
                              sRemarks);
      }

      /// <summary>
      /// Sets the same nine fields without a handle; C# implicitly runs base_schemaobj's
      /// parameterless constructor first.
      /// </summary>
      public schemaobj_proc(String  sQualifier,
		            String  sOwner,
		            String  sProcName,
		            int lNumInputParams,
                            int lNumOutputParams,
		            int lNumResultSets,
		            short uProcType,
		            String  sUserData,
		            String  sRemarks)
      {
         init_schemaobj_proc (sQualifier,
                              sOwner,
                              sProcName,
                              lNumInputParams,
                              lNumOutputParams,
                              lNumResultSets,
                              uProcType,
                              sUserData,
                              sRemarks);
      }

      /// <summary>
      /// Starts with null strings, zero counts and a zero type code, so the getters return null
      /// until SetObjInfo runs.
      /// </summary>
      public schemaobj_proc()
      {
         init_schemaobj_proc (null,null,null,0,0,0,0,null,null);
      }
      
      /// <summary>
      /// Replaces all nine fields. To change one value, callers must pass the current values of all
      /// the others.
      /// </summary>
      public void SetObjInfo (String  sQualifier,
		              String  sOwner,
		              String  sProcName,
		              int lNumInputParams,
                              int lNumOutputParams,
		              int lNumResultSets,
		              short uProcType,
		              String  sUserData,
		              String  sRemarks)
      {
         init_schemaobj_proc (sQualifier,
                              sOwner,
                              sProcName,
                              lNumInputParams,
                              lNumOutputParams,
                              lNumResultSets,
                              uProcType,
                              sUserData,
                              sRemarks);
      }

      /// <summary>
      /// Returns the values in declaration order: strings through Append into their builders and
      /// the four numeric values through out parameters.
      /// </summary>
      public void GetObjInfo (StringBuilder  sQualifier,
		              StringBuilder  sOwner,
		              StringBuilder  sProcName,
		              out int lNumInputParams,
                              out int lNumOutputParams,
		              out int lNumResultSets,
		              out short uProcType,
		              StringBuilder  sUserData,
		              StringBuilder  sRemarks)
      {
         Append (sQualifier,Qualifier);
         Append (sOwner,Owner);
         Append (sProcName,ProcName);
         lNumInputParams = NumInputParams;
         lNumOutputParams = NumOutputParams;
         lNumResultSets = NumResultSets;
         uProcType = ProcType;
         Append (sUserData,UserData);
         Append (sRemarks,Remarks);
      }
      
      /// <summary>
      /// Matches GetObjInfo field for field, differing only in using AppendEx for the strings, so
      /// the two methods must be edited together.
      /// </summary>
      public void GetObjInfoEx (StringBuilder  sQualifier,
                                StringBuilder  sOwner,
		                StringBuilder  sProcName,
		                out int  lNumInputParams,
                                out int lNumOutputParams,                                
		                out int  lNumResultSets,
		                out short  uProcType,
		                StringBuilder  sUserData,
		                StringBuilder  sRemarks)
      {
         AppendEx (sQualifier,Qualifier);
         AppendEx (sOwner,Owner);
         AppendEx (sProcName,ProcName);
         lNumInputParams = NumInputParams;
         lNumOutputParams = NumOutputParams;
         lNumResultSets = NumResultSets;
         uProcType = ProcType;
         AppendEx (sUserData,UserData);
         AppendEx (sRemarks,Remarks);
      }
      // @funtion public String : qualifier of the procedure.
      public String getQualifier() { return Qualifier; }
      // @funtion public String  : owner of the procedure.
      public String getOwner() { return Owner; }
      // @function public String : name of the procedure
      public String getProcName() { return ProcName; }
   }
}
