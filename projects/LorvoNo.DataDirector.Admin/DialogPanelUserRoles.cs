/*
 * Keeps a user's roles in two in-memory lists, AR for roles not held and SR for roles held, split
 * from all roles when a user is loaded. Add and Del move the one selected role between the lists,
 * called from the buttons and double-clicks wired in the designer part, then Rfh reloads both list
 * controls and Chk sets the buttons. Saving writes only the differences from the stored roles.
 */
using System.Collections.Generic;
using LorvoNo.DataDirector.Core;

namespace LorvoNo.DataDirector.Admin
{
    public partial class DialogPanelUserRoles
    {
        public DialogPanelUserRoles() : base()
        {
            AR = new List<IBDD3ROLE>();
            SR = new List<IBDD3ROLE>();
            InitializeComponent();
        }

        internal override void LoadTargetObject(ref TableLogicBase TargetObject)
        {
            base.LoadTargetObject(ref TargetObject);
            var _IBDD3USER = (IBDD3USER)TargetObject;
            // Stored role ids for the user, used to sort every role by id; stored ids {2, 5} put
            // roles 2 and 5 in SR and the rest in AR.
            var URRT = new List<int>();
            foreach (var RL in AdminMain.GetSLC().TLC.GetUserRoles(_IBDD3USER.id))
                URRT.Add(RL.id);
            // Cleared so loading another user starts from empty lists.
            AR.Clear();
            SR.Clear();
            foreach (var RL in AdminMain.GetSLC().TLC.GetAllRoles())
            {
                if (URRT.Contains(RL.id))
                {
                    SR.Add(RL);
                }
                else
                {
                    AR.Add(RL);
                }
            }

            Rfh();
            _IBDD3USER = null;
        }

        internal override void SaveTargetObject()
        {
            var _IBDD3USER = (IBDD3USER)TargetObject;
            SaveUserRoles(ref _IBDD3USER);
            TargetObject = _IBDD3USER;
        }

        internal void SaveUserRoles(ref IBDD3USER _IBDD3USER)
        {
            // An id of 0 means the user is not stored yet, so it is saved first to have an id for
            // the role rows.
            bool SU = _IBDD3USER.id == 0;
            if (SU)
            {
                _IBDD3USER.SaveData();
            }

            var URRT = new List<int>();
            foreach (var RL in AdminMain.GetSLC().TLC.GetUserRoles(_IBDD3USER.id))
                URRT.Add(RL.id);
            // A role in AR that is stored is deleted, and a role in SR that is not stored is
            // added; all others are left as they are.
            foreach (var RL in AR)
            {
                if (URRT.Contains(RL.id))
                {
                    AdminMain.GetSLC().TLC.DelUserRole(_IBDD3USER.id, RL.id);
                }
            }

            foreach (var RL in SR)
            {
                if (!URRT.Contains(RL.id))
                {
                    AdminMain.GetSLC().TLC.AddUserRole(_IBDD3USER.id, RL.id);
                }
            }

            var TargetUser = (IBDD3USER)TargetObject;
            _IBDD3USER.description = AdminMain.GetSLC().TLC.GetUserDescription(ref TargetUser);
            TargetObject = TargetUser;
        }

        private void Rfh()
        {
            TableLogicBase[] Data = AR.ToArray();
            AdminListAvailableRoles.LoadNewData(ref Data);
            Data = SR.ToArray();
            AdminListSelectedRoles.LoadNewData(ref Data);
            Chk();
        }

        private void Chk()
        {
            // A button is enabled only when exactly one row is selected.
            ButtonXAddRole.Enabled = AdminListAvailableRoles.SelectedItems.Count == 1;
            ButtonXRemoveRole.Enabled = AdminListSelectedRoles.SelectedItems.Count == 1;
        }

        private void Add()
        {
            // Double-click also calls this, so the enabled check keeps SelectedItems[0] from being
            // read with no single selection.
            if (ButtonXAddRole.Enabled)
            {
                SR.Add((IBDD3ROLE)AdminListAvailableRoles.SelectedItems[0].Tag);
                AR.Remove((IBDD3ROLE)AdminListAvailableRoles.SelectedItems[0].Tag);
                Rfh();
            }
        }

        private void Del()
        {
            if (ButtonXRemoveRole.Enabled)
            {
                AR.Add((IBDD3ROLE)AdminListSelectedRoles.SelectedItems[0].Tag);
                SR.Remove((IBDD3ROLE)AdminListSelectedRoles.SelectedItems[0].Tag);
                Rfh();
            }
        }

        private List<IBDD3ROLE> AR;
        private List<IBDD3ROLE> SR;
    }
}
