/*
 * Holds one key-column entry: the table's qualifier, owner and name, the column name, its position
 * number and the key's name. Both constructors and SetObjInfo go through init_schemaobj_pkey, so
 * each call replaces all six fields at once. Values come back through four getters, or all
 * together through GetObjInfo or GetObjInfoEx, which fill caller-supplied StringBuilders and one
 * out parameter. The constructor that takes a handle also forwards it to base_schemaobj.
 */
using System;
using System.Text; 

namespace oanet.sql
{
   public class schemaobj_pkey : base_schemaobj
   {
      private String PKTableQualifier;   // table qualifier of the primary key table.
      private String PKTableOwner;       // table owner of the primary table.
      private String PKTableName;        // table name of the primary key table.
      private String PKColumnName;       // column name of the primary key column.
      private short KeySeq;            // the position of the column of the primary key constraint.
      private String PKName;             // the name of the primary key constraint
      /// <summary>
      /// This is the only writer of the six fields. There is no validation, so nulls and any KeySeq
      /// value, including zero or a negative number, are stored as given.
      /// </summary>
      private void init_schemaobj_pkey(String sPKTableQualifier,
                                       String sPKTableOwner,
                                       String sPKTableName,
                                       String sPKColumnName,
                                       short  uKeySeq,
                                       String sPKName)
      {
        PKTableQualifier=sPKTableQualifier;
        PKTableOwner=sPKTableOwner;
        PKTableName=sPKTableName;
        PKColumnName=sPKColumnName;
        KeySeq=uKeySeq;
        PKName=sPKName;
      }

      /// <summary>
      /// The handle goes to base_schemaobj first; the fields are then set exactly as in the
      /// constructor without a handle.
      /// </summary>
      public schemaobj_pkey(String sPKTableQualifier,
                            String sPKTableOwner,
		            String sPKTableName,
		            String sPKColumnName,
		            short  uKeySeq,
		            String sPKName,
                            int    iDamSearchObjHandle):base (iDamSearchObjHandle)
      {
         init_schemaobj_pkey (sPKTableQualifier,
                              sPKTableOwner,
                              sPKTableName,
                              sPKColumnName,
                              uKeySeq,
                              sPKName);
      }
      
      public schemaobj_pkey(String sPKTableQualifier,
                            String sPKTableOwner,
		            String sPKTableName,
		            String sPKColumnName,
		            short  uKeySeq,
		            String sPKName)
      {
         init_schemaobj_pkey (sPKTableQualifier,
                              sPKTableOwner,
                              sPKTableName,
                              sPKColumnName,
                              uKeySeq,
                              sPKName);
      }

      /// <summary>
      /// Every string starts null and KeySeq 0, so the getters return null until SetObjInfo runs.
      /// </summary>
      public schemaobj_pkey ()
      {
          init_schemaobj_pkey (null,null,null,null,0,null);
      }
      
      /// <summary>
      /// Replaces all six fields at once; it never updates only some of them.
      /// </summary>
      public void SetObjInfo(String sPKTableQualifier,
                            String sPKTableOwner,
		            String sPKTableName,
		            String sPKColumnName,
		            short  uKeySeq,
		            String sPKName)
      {
         init_schemaobj_pkey (sPKTableQualifier,
                              sPKTableOwner,
                              sPKTableName,
                              sPKColumnName,
                              uKeySeq,
                              sPKName);
      }

      /// <summary>
      /// Strings go through Append into the given builders, and KeySeq is the only value returned
      /// through an out parameter.
      /// </summary>
      public void GetObjInfo (StringBuilder  sPKTableQualifier,
                              StringBuilder  sPKTableOwner,
                              StringBuilder  sPKTableName,
                              StringBuilder  sPKColumnName,
		              out short  uKeySeq,
		              StringBuilder  sPKName)
      {
         Append (sPKTableQualifier,PKTableQualifier);
         Append (sPKTableOwner,PKTableOwner);
         Append (sPKTableName,PKTableName);
         Append (sPKColumnName,PKColumnName);
         uKeySeq = KeySeq;
         Append (sPKName,PKName);
      }
      
      /// <summary>
      /// Matches GetObjInfo field for field but uses AppendEx for the strings, so the two methods
      /// must be changed together.
      /// </summary>
      public void GetObjInfoEx (StringBuilder  sPKTableQualifier,
                                StringBuilder  sPKTableOwner,
                                StringBuilder  sPKTableName,
                                StringBuilder  sPKColumnName,
		                out short  uKeySeq,
		                StringBuilder  sPKName)
      {
         AppendEx (sPKTableQualifier,PKTableQualifier);
         AppendEx (sPKTableOwner,PKTableOwner);
         AppendEx (sPKTableName,PKTableName);
         AppendEx (sPKColumnName,PKColumnName);
         uKeySeq = KeySeq;
         AppendEx (sPKName,PKName);
      }

      // @function public String   : qualifier of the primary key table
      public String getPKTableQualifier() { return PKTableQualifier;}
      // @function public String : owner of the primary key table
      public String getPKTableOwner() { return PKTableOwner;}
      // @function public String  : table name of the primary key table
      public String getPKTableName() { return PKTableName;}
      // @function public String : primary key column name
      public String getPKColumnName() { return PKColumnName;}
   }
}
