using System;
using System.Text;
namespace oanet.sql
{
   /*
    * @class   schemaobj_fkey
    * This class represents a foreign key object.
    * @extends  base_schemaobj
    */
   public class schemaobj_fkey : base_schemaobj
   {
      private String PKTableQualifier;    // the table qualifier of the primary key table.
      private String PKTableOwner;        // the owner of the primary key table.
      private String PKTableName;         // the table name of the primary key table.
      private String PKColumnName;        // the column name of the primary key column.
      private String FKTableQualifier;    // the table qualifier of the foreign key table.
      private String FKTableOwner;        // the owner of the foreign key table.
      private String FKTableName;         // the table name of the foreign key table.
      private String FKColumnName;        // the column name of the foreign key column.
      /// <summary>
      /// The member number is stored as given. Its ordering within a constraint is left to whoever
      /// builds the objects.
      /// </summary>
      private short KeySeq;             // the number of the member of the foreign key constraint.
      private short UpdateRule;         // the constraint on the updated of the primary key.
      private short DeleteRule;         // the constraint on the delete of the primary key.
      private String FKName;              // the name of the foreign key constraint.
      private String PKName;              // the name of the primary key constraint.
      /// <summary>
      /// The only writer of the fields, shared by the constructors and SetObjInfo. A set therefore
      /// replaces all thirteen values together.
      /// </summary>
      private void init_schemaobj_fkey(String  sPKTableQualifier,
                                       String  sPKTableOwner,
                                       String  sPKTableName,
                                       String  sPKColumnName,
                                       String  sFKTableQualifier,
                                       String  sFKTableOwner,
                                       String  sFKTableName,
                                       String  sFKColumnName,
                                       short  uKeySeq,
                                       short  uUpdateRule,
                                       short  uDeleteRule,
                                       String  sFKName,
                                       String  sPKName)
      {
         PKTableQualifier=sPKTableQualifier;
         PKTableOwner=sPKTableOwner;
         PKTableName=sPKTableName;
         PKColumnName=sPKColumnName;
         FKTableQualifier=sFKTableQualifier;
         FKTableOwner=sFKTableOwner;
         FKTableName=sFKTableName;
         FKColumnName=sFKColumnName;
         KeySeq=uKeySeq;
         UpdateRule=uUpdateRule;
         DeleteRule=uDeleteRule;
         FKName=sFKName;
         PKName=sPKName;
      }

      /// <summary>
      /// Passes the search object handle to base_schemaobj. The form without the handle relies on
      /// the base's parameterless constructor.
      /// </summary>
      public schemaobj_fkey( String  sPKTableQualifier,
		             String  sPKTableOwner,
		             String  sPKTableName,
		             String  sPKColumnName,
		             String  sFKTableQualifier,
		             String  sFKTableOwner,
		             String  sFKTableName,
		             String  sFKColumnName,
		             short  uKeySeq,
		             short  uUpdateRule,
		             short  uDeleteRule,
		             String  sFKName,
		             String  sPKName,
                               int    iDamSearchObjHandle):base (iDamSearchObjHandle)
      {
         init_schemaobj_fkey (sPKTableQualifier,
                              sPKTableOwner,
                              sPKTableName,
                              sPKColumnName,
                              sFKTableQualifier,
                              sFKTableOwner,
                              sFKTableName,
                              sFKColumnName,
                              uKeySeq,
                              uUpdateRule,
                              uDeleteRule,
                              sFKName,
                              sPKName);
      }
      
      public schemaobj_fkey( String  sPKTableQualifier,
		             String  sPKTableOwner,
		             String  sPKTableName,
		             String  sPKColumnName,
		             String  sFKTableQualifier,
		             String  sFKTableOwner,
		             String  sFKTableName,
		             String  sFKColumnName,
		             short  uKeySeq,
		             short  uUpdateRule,
		             short  uDeleteRule,
		             String  sFKName,
		             String  sPKName)
      {
         init_schemaobj_fkey (sPKTableQualifier,
                              sPKTableOwner,
                              sPKTableName,
                              sPKColumnName,
                              sFKTableQualifier,
                              sFKTableOwner,
                              sFKTableName,
                              sFKColumnName,
                              uKeySeq,
                              uUpdateRule,
                              uDeleteRule,
                              sFKName,
                              sPKName);
      }
      
      /// <summary>
      /// All names start null and the key sequence and both rules start at 0.
      /// </summary>
      public schemaobj_fkey()
      {
          init_schemaobj_fkey (null,null,null,null,null,null,null,null,0,0,0,null,null);
      }
      /// <summary>
      /// Replaces every field. There is no way to change only one rule or name.
      /// </summary>
      public void SetObjInfo (String  sPKTableQualifier,
		              String  sPKTableOwner,
		              String  sPKTableName,
		              String  sPKColumnName,
		              String  sFKTableQualifier,
		              String  sFKTableOwner,
		              String  sFKTableName,
		              String  sFKColumnName,
		              short  uKeySeq,
		              short  uUpdateRule,
		              short  uDeleteRule,
		              String  sFKName,
		              String  sPKName)
      {
         init_schemaobj_fkey (sPKTableQualifier,
                              sPKTableOwner,
                              sPKTableName,
                              sPKColumnName,
                              sFKTableQualifier,
                              sFKTableOwner,
                              sFKTableName,
                              sFKColumnName,
                              uKeySeq,
                              uUpdateRule,
                              uDeleteRule,
                              sFKName,
                              sPKName);
      }

      /// <summary>
      /// Writes the primary key names first, then the foreign key names, then the sequence and
      /// rules, and the constraint names last. The strings go through the inherited Append helper.
      /// </summary>
      public void GetObjInfo (StringBuilder sPKTableQualifier,
		              StringBuilder sPKTableOwner,
		              StringBuilder sPKTableName,
		              StringBuilder sPKColumnName,
		              StringBuilder sFKTableQualifier,
		              StringBuilder sFKTableOwner,
		              StringBuilder sFKTableName,
		              StringBuilder sFKColumnName,
		              out short  uKeySeq,
		              out short  uUpdateRule,
		              out short  uDeleteRule,
		              StringBuilder  sFKName,
		              StringBuilder  sPKName)
      {
         Append (sPKTableQualifier, PKTableQualifier);
         Append (sPKTableOwner, PKTableOwner);
         Append (sPKTableName, PKTableName); 
         Append (sPKColumnName, PKColumnName);
         Append (sFKTableQualifier, FKTableQualifier); 
         Append (sFKTableOwner, FKTableOwner);
         Append (sFKTableName, FKTableName);
         Append (sFKColumnName, FKColumnName);
         uKeySeq = KeySeq;
         uUpdateRule = UpdateRule;
         uDeleteRule = DeleteRule;
         Append (sFKName, FKName);
         Append (sPKName, PKName);
      }

      /// <summary>
      /// Returns the same values in the same order as GetObjInfo, but the strings go through
      /// AppendEx.
      /// </summary>
      public void GetObjInfoEx (StringBuilder sPKTableQualifier,
		                StringBuilder sPKTableOwner,
		                StringBuilder sPKTableName,
		                StringBuilder sPKColumnName,
		                StringBuilder sFKTableQualifier,
		                StringBuilder sFKTableOwner,
		                StringBuilder sFKTableName,
		                StringBuilder sFKColumnName,
		                out short  uKeySeq,
		                out short  uUpdateRule,
		                out short  uDeleteRule,
		                StringBuilder  sFKName,
		                StringBuilder  sPKName)
      {
         AppendEx (sPKTableQualifier, PKTableQualifier);
         AppendEx (sPKTableOwner, PKTableOwner);
         AppendEx (sPKTableName, PKTableName);
         AppendEx (sPKColumnName, PKColumnName);
         AppendEx (sFKTableQualifier, FKTableQualifier); 
         AppendEx (sFKTableOwner, FKTableOwner);
         AppendEx (sFKTableName, FKTableName);
         AppendEx (sFKColumnName, FKColumnName);
         uKeySeq = KeySeq;
         uUpdateRule = UpdateRule;
         uDeleteRule = DeleteRule;
         AppendEx (sFKName, FKName);
         AppendEx (sPKName, PKName);
      }

      // @function public String  : qualifier of the primary key table
      public String getPKTableQualifier() { return PKTableQualifier;}
      // @function public String : owner of the primary key table
      public String getPKTableOwner() { return PKTableOwner;}
      // @function public String  : table name of the primary key table
      public String getPKTableName() { return PKTableName;}
      // @function public String  : primary key column name
      public String getPKColumnName() { return PKColumnName;}
      // @function public String    : qualifier of the foreign key table
      public String getFKTableQualifier() { return FKTableQualifier;}
      // @function public String  : owner of the foreign key table
      public String getFKTableOwner() { return FKTableOwner;}
      // @function public String  : table name of the foreign key table
      public String getFKTableName() { return FKTableName;}
      // @function public String   : foreign key column name
      public String getFKColumnName() { return FKColumnName;}
   }
}
