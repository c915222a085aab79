/*
 * Checks the validation and mapping attributes on the workflow models by reading them back through
 * reflection and the DataAnnotations validator. Each test builds a model, runs it through Validate
 * and compares the messages with the resource strings. A broken rule is therefore identified by
 * its message, not by the member that carries it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using Models.DataAnnotations;
using Models.WorkFlow;
using Models.WorkFlow.Resources;
using SSTArchitectureBase.DataAnnotations;
using Xunit;

public class ModelsTests
{
    /// <summary>
    /// Passing true as the last argument makes the validator check every attribute on each
    /// property, not only Required, so range and length rules are reported too. The array
    /// comparisons below depend on the order in which the messages come back.
    /// </summary>
    private static List<string> Validate(object model)
    {
        var results = new List<ValidationResult>();
        Validator.TryValidateObject(model, new ValidationContext(model), results, true);
        return results.Select(r => r.ErrorMessage).ToList();
    }

    /// <summary>
    /// Fills exactly the three properties that an empty model reports as required, so any later
    /// failure comes from the one value a test changes.
    /// </summary>
    private static CostCenterModel ValidCostCenter()
    {
        return new CostCenterModel { Name = "Sales", Arabic_Name = "Sales ar", HirarchyCode = "01" };
    }

    [Fact]
    public void Validation_returns_the_resource_message_of_each_broken_rule()
    {
        Assert.Empty(Validate(ValidCostCenter()));
        Assert.Equal(
            new[] { CostCenterRes.NameRequired, CostCenterRes.Arabic_NameRequired, CostCenterRes.HirarchyCodeRequired },
            Validate(new CostCenterModel()));
        // Pins one resource string to its English text, so the comparisons above compare real
        // messages and not two empty values.
        Assert.Equal("Name is required.", CostCenterRes.NameRequired);
    }

    [Fact]
    public void Every_label_in_the_library_reads_its_resource_text()
    {
        var displays = typeof(CostCenterModel).Assembly.GetTypes()
            .Where(t => t.Namespace == "Models.WorkFlow")
            .SelectMany(t => t.GetProperties())
            .SelectMany(p => p.GetCustomAttributes(typeof(DisplayAttribute), false).Cast<DisplayAttribute>())
            .ToList();

        // The count fixes how many properties in that namespace carry a label; adding or removing
        // one changes it.
        Assert.Equal(67, displays.Count);
        Assert.All(displays, d => Assert.False(string.IsNullOrEmpty(d.GetName())));
        // Single throws if the property has no label or more than one.
        var label = (DisplayAttribute)typeof(NewHireRequestFields).GetProperty("EmployeeName")
            .GetCustomAttributes(typeof(DisplayAttribute), false).Single();
        Assert.Equal("Employee name", label.GetName());
    }

    [Fact]
    public void Mapping_attributes_read_back_with_their_arguments()
    {
        var type = typeof(FinancialPaymentHrRequestDetailsModel);
        var table = (TableAttribute)type.GetCustomAttributes(typeof(TableAttribute), false).Single();
        var key = (PrimaryKeyAttribute)type.GetCustomAttributes(typeof(PrimaryKeyAttribute), false).Single();
        var master = (MasterTableAttribute)type.GetCustomAttributes(typeof(MasterTableAttribute), false).Single();
        var foreignKey = (MasterTableForeignKeyAttribute)type.GetCustomAttributes(typeof(MasterTableForeignKeyAttribute), false).Single();

        Assert.Equal(new[] { "WF_FinancialPaymentHrRequestDetails", "dbo" }, new[] { table.Name, table.Schema });
        Assert.Equal("FinancialPaymentHrRequestDetailCode", key.Name);
        Assert.Equal(new[] { "WF_FinancialPaymentHrRequest", "dbo" }, new[] { master.Name, master.Schema });
        Assert.Equal("MasterRequestCode", foreignKey.Name);
    }

    [Fact]
    public void MaxLength_accepts_150_characters_and_rejects_151()
    {
        var model = ValidCostCenter();
        // 150 characters is the largest accepted value; one more adds only the length message.
        model.Name = new string('a', 150);
        Assert.Empty(Validate(model));
        model.Name = new string('a', 151);
        Assert.Equal(new[] { CostCenterRes.NameMaxLength }, Validate(model));
    }

    [Fact]
    public void Percentage_is_accepted_from_1_to_100_only()
    {
        var model = new ScholarshipTypeModel { Name = "Full", Arabic_Name = "Full ar", ScholarshipForCode = 1 };
        foreach (var accepted in new[] { 1, 100 })
        {
            model.Percentage = accepted;
            Assert.Empty(Validate(model));
        }
        // Both the lower edge 0 and a fraction just past 100 fall outside the accepted range and
        // report the same message.
        foreach (var rejected in new[] { 0, 100.5 })
        {
            model.Percentage = rejected;
            Assert.Equal(new[] { WFCommonRes.PercentageRequired }, Validate(model));
        }
    }

    [Fact]
    public void Required_rejects_null_and_empty_values_only()
    {
        // The invoice number is filled in, so only the amount is reported.
        Assert.Equal(new[] { FinancialPaymentRequestRes.InvoiceAmountRequired },
            Validate(new FinancialPaymentRequestModel { InvoiceNumber = "INV-1" }));
        // An empty string counts as missing, the same as null.
        Assert.Equal(new[] { MedicalInquiryRequestRes.MedicalAuthorityNameRequired },
            Validate(new MedicalInquiryRequestModel { MedicalAuthorityName = "" }));
        Assert.Equal(new[] { WFCommonRes.FacultyRequired, WFCommonRes.ProgramRequired },
            Validate(new ScholarshipRequestModel()));
        // A detail model with every property left at its default breaks no rule.
        Assert.Empty(Validate(new TimeSheetRequestDetailModel()));
    }
}
