/*
 * Runs queued actions in the order they were added, each paired with an undo action. If an action
 * throws, the undo actions of the already completed ones run in reverse order, and the original
 * exception is rethrown. Failures while undoing are logged as warnings and not propagated.
 */
using System;
using System.Collections.Generic;
using ZenreTix.Diagnostics;

namespace ZenreTix.CRM.Documents
{
    /// <summary>
    /// SoArc2SimpleTransactions transactions provides simple backups in case of arc2 errors
    /// </summary>
    internal class SoArc2SimpleTransactions
    {
        private readonly List<Action> _actions = new List<Action>();
        private readonly List<Action> _reverts = new List<Action>();

        /// <summary>
        /// Index of the running action; after a failure it equals the number of completed actions.
        /// For example, if the action at index 2 throws, the reverts at index 1 and then 0 run, and
        /// the failing action's own revert is skipped.
        /// </summary>
        private int _currentAction;

        public void Add(Action action, Action revert)
        {
            _actions.Add(action);
            _reverts.Add(revert);
        }

        public void Commit()
        {
            try
            {
                _currentAction = 0;
                while (_currentAction < _actions.Count)
                {
                    _actions[_currentAction].Invoke();
                    _currentAction++;
                }
            }
            catch (Exception)
            {
                Revert();
                throw;
            }
        }

        private void Revert()
        {
            try
            {
                // The catch sits outside the loop, so a revert that throws stops all earlier
                // reverts from running.
                for (var idx = _currentAction - 1; idx >= 0; idx--)
                {
                    _reverts[idx].Invoke();
                }
            }
            catch (Exception ex)
            {
                SoLogger.LogWarning<SoArc2SimpleTransactions>(ex, nameof(Revert));
            }
        }
    }
}
