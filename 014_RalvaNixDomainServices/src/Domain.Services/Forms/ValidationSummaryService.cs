/*
 * Checks a general form item against each form field's validation rules and gathers the failures
 * into one summary.
 */
using Jalvetix.Common.Utils;
using RalvaNix.Domain.Forms;
using System.Collections.Generic;
using System.Linq;

namespace RalvaNix.Domain.Services.Forms
{
  public class ValidationSummaryService
  {
    public ValidationSummary Validate(GeneralFormItem formItem, Form form)
    {
      Guard.Null(() => formItem);
      Guard.Null(() => form);

      var validationSummary = new ValidationSummary
      {
        IsValid = true,
        Items = new List<ValidationSummaryItem>()
      };

      foreach (var formField in form.Fields)
      {
        // Every rule gets the item's value under the field name. All rules run, and the messages
        // of the failing rules are kept.
        var validationErrors = formField.ValidationRules
          .Where(x => !x.Validate(formItem.GetValue(formField.Name)))
          .Select(x => x.Message)
          .ToList();

        if (validationErrors.Count > 0)
        {
          var validationSummaryItem = new ValidationSummaryItem
          {
            FormFieldName = formField.Name,
            Errors = validationErrors
          };

          validationSummary.Items.Add(validationSummaryItem);
          // A field with two failing rules adds one item holding both messages, while a form
          // without fields stays valid with no items.
          validationSummary.IsValid = false;
        }
      }

      return validationSummary;
    }
  }
}
