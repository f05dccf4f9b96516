using System;
using System.Text;

namespace oanet.sql
{
   /*
    * @class   schemaobj_table
    * This class represents a table object.
    * @extends  base_schemaobj
    */
   public class schemaobj_table : base_schemaobj
   {
      private String TableQualifier;    // the qualifier of the table.
      private String TableOwner;        // the owner of the table.
      private String TableName;         // the name of the table.
      private String TableType;         // the type of the table.
      private String TablePath;         // the path of the table in the data source.
      private String UserData;          // additional information specified by users.
      private String OperatorSupport;   // the operators that the table supports.
      private String Remarks;           // the remarks associated with the table.

      /// <summary>
      /// Passes the search object handle on to base_schemaobj.
      /// </summary>
      public schemaobj_table(String  sTableQualifier,
                             String  sTableOwner,
                             String  sTableName,
                             String  sTableType,
                             String  sTablePath,
                             String  sUserData,
                             String  sOperatorSupport,
                             String  sRemarks,
                             int iDamSearchObjHandle):base (iDamSearchObjHandle)
      {
         TableQualifier=sTableQualifier;
         TableOwner=sTableOwner;
         TableName=sTableName;
         TableType=sTableType;
         TablePath=sTablePath;
         UserData=sUserData;
         OperatorSupport=sOperatorSupport;
         Remarks=sRemarks;
      }

      /// <summary>
      /// The strings go to caller builders through the inherited Append helper, in field order.
      /// </summary>
      public void GetObjInfo (StringBuilder sTableQualifier,
                              StringBuilder sTableOwner,
                              StringBuilder sTableName,
                              StringBuilder sTableType,
                              StringBuilder sTablePath,
                              StringBuilder sUserData,
                              StringBuilder sOperatorSupport,
                              StringBuilder sRemarks)
      {
         Append (sTableQualifier,TableQualifier);
         Append (sTableOwner,TableOwner);
         Append (sTableName,TableName);
         Append (sTableType,TableType);
         Append (sTablePath,TablePath);
         Append (sUserData,UserData);
         Append (sOperatorSupport,OperatorSupport);
         Append (sRemarks,Remarks);
      }
   }
}
