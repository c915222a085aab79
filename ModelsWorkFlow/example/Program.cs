using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Models.WorkFlow;

// Validates a cost center with a missing Arabic name and a name that is too long, prints each
// message, then the label of its Name field.
class Program
{
    static void Main()
    {
        var model = new CostCenterModel { Name = new string('x', 151), HirarchyCode = "01" };
        var results = new List<ValidationResult>();
        Validator.TryValidateObject(model, new ValidationContext(model), results, true);
        foreach (var result in results)
            Console.WriteLine(result.ErrorMessage);

        var label = (DisplayAttribute)Attribute.GetCustomAttribute(typeof(CostCenterModel).GetProperty("Name"), typeof(DisplayAttribute));
        Console.WriteLine("Label of Name: " + label.GetName());
    }
}
