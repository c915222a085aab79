// Stand-in for the SSTArchitectureBase library, which is not part of this repository: only the
// two mapping attributes that the workflow models use, keeping their arguments for reflection.
using System;

namespace SSTArchitectureBase.DataAnnotations
{
    /// <summary>
    /// Names the master table of a detail model.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class MasterTableAttribute : Attribute
    {
        public MasterTableAttribute(string name, string schema)
        {
            Name = name;
            Schema = schema;
        }

        public string Name { get; }

        public string Schema { get; }
    }

    /// <summary>
    /// Names the column of a detail model that refers to its master table.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class MasterTableForeignKeyAttribute : Attribute
    {
        public MasterTableForeignKeyAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
