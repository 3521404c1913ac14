/*
 * Each new mapping links a report heading and indent level to a database field name, then adds
 * itself to one static list shared by all instances, which getMappingList returns.
 */
using System;


namespace Personal_TAX
{
    class ReportToDatabaseMapping
    {

        private string headingName;

        private int indentLevel;

        private string databaseFieldName;


        public static System.Collections.ArrayList mappingsList;

        public ReportToDatabaseMapping(String headingName, int indentLevel, string databaseFieldName)
        {

            // The first constructed mapping creates the list, so getMappingList returns null until
            // then.
            if (mappingsList == null)
            {

                mappingsList = new System.Collections.ArrayList();

            }

            HeadingName = headingName;

            IndentLevel = indentLevel;

            DatabaseFieldName = databaseFieldName;

            // No duplicate check is made, so equal mappings are added as separate entries.
            mappingsList.Add(this);

        }


        public string HeadingName { get => headingName; set => headingName = value; }

        public int IndentLevel { get => indentLevel; set => indentLevel = value; }

        public string DatabaseFieldName { get => databaseFieldName; set => databaseFieldName = value; }


        public static System.Collections.ArrayList getMappingList()
        {

            return mappingsList;

        }


    }


}
