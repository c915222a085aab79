using System;

namespace Models.DataAnnotations
{
    /// <summary>
    /// Names the key column of the table a model maps to.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class PrimaryKeyAttribute : Attribute
    {
        public PrimaryKeyAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
