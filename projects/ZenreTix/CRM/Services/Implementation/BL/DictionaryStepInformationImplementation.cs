/*
 * Copies step records into arrays of DictionaryStepInformation that hold the name and the step
 * number as text, from two sources: the dictionary of QuadaDor.GetCurrent() and SoDictionary.
 */
using ZenreTix.CD.DSL.V1.DatabaseModel;
using ZenreTix.Data;
using System.Linq;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public static class DictionaryStepInformationImplementation
    {
        public static DictionaryStepInformation[] GetStepsInDatabase()
        {
            // ToString turns each step number into text, and ToArray runs the query right away.
            return QuadaDor.GetCurrent().Dictionary.GetStepsInDatabase().Select(s => new DictionaryStepInformation { Name = s.Name, StepNumber = s.StepNumber.ToString() }).ToArray();
        }
        public static DictionaryStepInformation[] GetStepsFromNetServerCode()
        {
            // Gives the same shape as GetStepsInDatabase, so callers can treat both results alike.
            return ZenreTix.Data.Dictionary.SoDictionary.GetStepsFromNetServerCode().Select(d => new DictionaryStepInformation { Name = d.Name, StepNumber = d.StepNumber.ToString() }).ToArray();
        }
    }
}
