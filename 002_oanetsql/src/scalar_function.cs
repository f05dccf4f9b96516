/*
 * Stores the description of one scalar function and returns it through caller-supplied
 * StringBuilders and out parameters. The description covers a name, the function text, a result
 * type code, length, precision and scale, an input parameter count and two integer flags. Every
 * constructor and every SetObjInfo overload calls init_scalar_function, which overwrites all
 * fields, so a later SetObjInfo replaces everything a constructor set. Overloads without
 * MapAsColumn store 0 for it, and overloads without size attributes store -1 for each of length,
 * precision and scale. The GetObjInfo overloads are layered: the widest calls the middle one,
 * which calls the narrowest, and each adds its extra values after the inner call returns.
 */
using System;
using System.Text;
namespace oanet.sql
{
   public class scalar_function
   {
      public const int DAM_SCALAR_ARG_RES_TYPE_OFFSET =             -900;
      /// <summary>
      /// Has the same value, -1, that the shorter constructors and SetObjInfo overloads store for
      /// length, precision and scale, though they pass the literal.
      /// </summary>
      public const int DAM_NOT_SET                      =             -1;

      String Name;
      int MapAsColumn;
       
      int  ConstantFunc;
      String fScalarFunc;
      
      int ResXoType;

      int Length;
      int Precision;
      int Scale;
      
      int NumInputParams;
      
      /// <summary>
      /// This is the only method that writes the fields. Each argument goes into its field
      /// unchanged and unchecked, so null strings and negative numbers are kept as given.
      /// </summary>
      private void init_scalar_function (String sName,
                                         int iMapAsColumn,
                                         int iConstantFunc,
                                         String pfScalarFunc,
                                         int iResXoType,
                                         int iLength,
                                         int iPrecision,
                                         int iScale,
                                         int iNumInputParams)
      {
         Name = sName; 
         MapAsColumn = iMapAsColumn; 
         
         ConstantFunc = iConstantFunc;
         fScalarFunc =pfScalarFunc;
         
         ResXoType=iResXoType;
	      
         NumInputParams=iNumInputParams;
         
         Length=iLength;
         Precision=iPrecision;
         Scale=iScale;
	 
         NumInputParams=iNumInputParams;	 
      }
      
      /// <summary>
      /// Starts with empty strings for the name and function text and zero for every number; here
      /// length, precision and scale are 0, not the -1 the short overloads use.
      /// </summary>
      public scalar_function()
      {
         init_scalar_function ("",
	                       0,
	                       0,
	                       "",
	                       0,
				0,
				0,
				0,
	                       0);
      }
      
      /// <summary>
      /// Sets MapAsColumn to 0 and length, precision and scale to -1 each. For example, ("f", 1,
      /// "g", 4, 2) gives Length = Precision = Scale = -1 and NumInputParams = 2.
      /// </summary>
      public scalar_function (String    sName,
                          int iConstantFunc,
			  String    pfScalarFunc,
                          int  iResXoType,
			  int       iNumInputParams)
      {
         init_scalar_function( sName,
                               0, 
			 iConstantFunc,
			 pfScalarFunc,
			 iResXoType,
			 -1,-1,-1, 
			 iNumInputParams);
      }
      
      /// <summary>
      /// Takes explicit size attributes but still sets MapAsColumn to 0.
      /// </summary>
      public scalar_function (String    sName,
                          int  iConstantFunc,
			  String    pfScalarFunc,
                          int       iResXoType,
                          int       iLength,
                          int       iPrecision,
                          int       iScale,
                          int       iNumInputParams)
      {
         init_scalar_function (sName,0,
                               iConstantFunc,
			       pfScalarFunc,
			       iResXoType,
			       iLength,
                               iPrecision,iScale,			       
			       iNumInputParams);
      }
      /// <summary>
      /// This is the only constructor that lets the caller choose MapAsColumn.
      /// </summary>
      public scalar_function (String sName,
                              int  iMapAsColumn,
                              int  iConstantFunc,
                              String pfScalarFunc,
                              int                   iResXoType,
                              int                   iLength,
                              int                   iPrecision,
                              int                   iScale,
                              int                   iNumInputParams)
      {
         init_scalar_function (sName,
                               iMapAsColumn,
                               iConstantFunc,
                               pfScalarFunc,
                               iResXoType,
                               iLength,
                               iPrecision,
                               iScale,
                               iNumInputParams);
      }
      
      /// <summary>
      /// Replaces every field, so any earlier length, precision, scale and MapAsColumn are reset to
      /// -1, -1, -1 and 0.
      /// </summary>
      public void SetObjInfo (String sName,
                              int  iConstantFunc,
                              String pfScalarFunc,
                              int                   iResXoType,
                              int                   iNumInputParams)
      {
         init_scalar_function (sName,0,
                               iConstantFunc,
                               pfScalarFunc,
                               iResXoType,
                               -1,-1,-1,
                               iNumInputParams);
      }
      
      /// <summary>
      /// Replaces every field, so MapAsColumn goes back to 0 even if an earlier call set it.
      /// </summary>
      public void SetObjInfo (String sName,
                              int  iConstantFunc,
                              String pfScalarFunc,
                              int                   iResXoType,
                              int                   iLength,
                              int                   iPrecision,
                              int                   iScale,
                              int iNumInputParams)
      {
         init_scalar_function (sName,0,
                               iConstantFunc,
                               pfScalarFunc,
                               iResXoType,
                               iLength,
                               iPrecision,iScale,
                               iNumInputParams);
      }
      /// <summary>
      /// Overwrites everything including MapAsColumn, in the same way as the nine-argument
      /// constructor.
      /// </summary>
      public void SetObjInfo (String sName,
                              int  iMapAsColumn,
                              int  iConstantFunc,
                              String pfScalarFunc,
                              int                   iResXoType,
                              int                   iLength,
                              int                   iPrecision,
                              int                   iScale,
                              int  iNumInputParams)
      {
         init_scalar_function (sName,iMapAsColumn,
                               iConstantFunc,
                               pfScalarFunc,
                               iResXoType,
                               iLength,
                               iPrecision,iScale,
                               iNumInputParams);
      }
      /// <summary>
      /// Makes dest hold exactly src. Clearing the builder first stops earlier contents from mixing
      /// into the result, and a null src leaves the builder empty. A null dest is skipped, so
      /// callers may pass null for any string they do not need.
      /// </summary>
      private void Append (System.Text.StringBuilder dest,String src)
      {
         if (dest != null) 
         {
	    dest.Length=0;
            if (src != null)
               dest.Append (src);
	   else
	      dest.Append ("");
	 }      
      }

      /// <summary>
      /// Replaces the contents of the two builders and fills three out parameters; MapAsColumn and
      /// the size attributes are not returned by this overload.
      /// </summary>
      public void GetObjInfo (StringBuilder sName,
                              out int iConstantFunc,

                              StringBuilder pfScalarFunc,
			      out int iResXoType,
                              out int iNumInputParams)
      {
         Append (sName,Name);
         iConstantFunc = ConstantFunc;
         Append (pfScalarFunc, fScalarFunc);
	 iResXoType = ResXoType;
	 iNumInputParams=NumInputParams;
      }  
      
      public void GetObjInfo (StringBuilder sName,
                              out int iConstantFunc,

                              StringBuilder pfScalarFunc,
			      out int iResXoType,
                              out int iLength,
                              out int iPrecision,
                              out int iScale,
                              out int iNumInputParams)
      {
         // Reuses the five-value overload for the shared values, then adds the three size
         // attributes.
         GetObjInfo (sName,
                     out iConstantFunc,
                     pfScalarFunc,out iResXoType,
                     out iNumInputParams);
	 iLength=Length;
	 iPrecision=Precision;
	 iScale=Scale;	
      }  
      
      public void GetObjInfo (StringBuilder sName,
                              out int iMapAsColumn,
                              out int iConstantFunc,
                              StringBuilder pfScalarFunc,
                              out int iResXoType,
                              out int iLength,
                              out int iPrecision,
                              out int iScale,
                              out int iNumInputParams)
      {
         // Delegates to the eight-value overload and then adds MapAsColumn, so all nine stored
         // values come back.
         GetObjInfo (sName,
                     out iConstantFunc,
                     pfScalarFunc,
                     out iResXoType,
                     out iLength,
                     out iPrecision,
                     out iScale,
                     out iNumInputParams);
         iMapAsColumn = MapAsColumn;			
      }  
  
   } //scalar_function   
}
