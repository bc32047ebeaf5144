/*
 * Attaches one database step's name, number and release state to a class, and any number of these
 * may be stacked on the same class.
 */
using ZenreTix.CD.DSL.V1.DatabaseModel;
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.Data
{

    [ExcludeFromCodeCoverage]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class DatabaseStepAttribute : Attribute
    {
        public DictionaryStepInfo StepInfo { get; private set; }

        public DatabaseStepAttribute(string stepName, int stepNumber, ZenreTix.CD.DSL.V1.StepModel.ReleaseState stepState)
        {
            StepInfo = new DictionaryStepInfo()
            {
                Name = stepName,
                StepNumber = stepNumber,
                State = stepState
            };
        }

        /// <summary>
        /// Returning the instance makes each use distinct, so stacked attributes on one class are
        /// not merged as duplicates.
        /// </summary>
        public override object TypeId { get { return this; } }
    }
}
