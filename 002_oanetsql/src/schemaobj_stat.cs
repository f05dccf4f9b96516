using System;
using System.Text;

namespace oanet.sql
{
   /*
    * @class   schemaobj_stat
    * This class represents one column of an index, or the statistics of a table.
    * @extends  base_schemaobj
    */
   public class schemaobj_stat : base_schemaobj
   {
      private String TableQualifier;    // the qualifier of the table.
      private String TableOwner;        // the owner of the table.
      private String TableName;         // the name of the table.
      private short NonUnique;          // whether the index allows duplicate values.
      private String IndexQualifier;    // the qualifier of the index.
      private String IndexName;         // the name of the index.
      private short Type;               // the type of the information (table statistics or index kind).
      private short SeqInIndex;         // the position of the column in the index.
      private String ColumnName;        // the name of the column.
      private String Collation;         // the sort order of the column.
      private int Cardinality;          // the number of rows or unique index values.
      private int Pages;                // the number of pages of the table or index.
      private String FilterConditions;  // the filter condition of a filtered index.

      /// <summary>
      /// Passes the search object handle on to base_schemaobj.
      /// </summary>
      public schemaobj_stat(String  sTableQualifier,
                            String  sTableOwner,
                            String  sTableName,
                            short   uNonUnique,
                            String  sIndexQualifier,
                            String  sIndexName,
                            short   uType,
                            short   uSeqInIndex,
                            String  sColumnName,
                            String  sCollation,
                            int     lCardinality,
                            int     lPages,
                            String  sFilterConditions,
                            int iDamSearchObjHandle):base (iDamSearchObjHandle)
      {
         TableQualifier=sTableQualifier;
         TableOwner=sTableOwner;
         TableName=sTableName;
         NonUnique=uNonUnique;
         IndexQualifier=sIndexQualifier;
         IndexName=sIndexName;
         Type=uType;
         SeqInIndex=uSeqInIndex;
         ColumnName=sColumnName;
         Collation=sCollation;
         Cardinality=lCardinality;
         Pages=lPages;
         FilterConditions=sFilterConditions;
      }

      /// <summary>
      /// The strings go to caller builders through the inherited Append helper and the numbers to
      /// out parameters, in field order.
      /// </summary>
      public void GetObjInfo (StringBuilder sTableQualifier,
                              StringBuilder sTableOwner,
                              StringBuilder sTableName,
                              out short     uNonUnique,
                              StringBuilder sIndexQualifier,
                              StringBuilder sIndexName,
                              out short     uType,
                              out short     uSeqInIndex,
                              StringBuilder sColumnName,
                              StringBuilder sCollation,
                              out int       lCardinality,
                              out int       lPages,
                              StringBuilder sFilterConditions)
      {
         Append (sTableQualifier,TableQualifier);
         Append (sTableOwner,TableOwner);
         Append (sTableName,TableName);
         uNonUnique=NonUnique;
         Append (sIndexQualifier,IndexQualifier);
         Append (sIndexName,IndexName);
         uType=Type;
         uSeqInIndex=SeqInIndex;
         Append (sColumnName,ColumnName);
         Append (sCollation,Collation);
         lCardinality=Cardinality;
         lPages=Pages;
         Append (sFilterConditions,FilterConditions);
      }
   }
}
