/*
 * Shows one child panel at a time out of an ordered list. It is itself a navigation panel, so it
 * has a status of its own. AddPanel registers a panel, sets its PanelCollection and raises
 * PanelAdded. The First, Last, Previous and Next methods all go through SetActivePanel. That
 * method asks the current panel's LeavePanel for leave, puts the new panel in place of all
 * controls, calls RefreshPanel and raises ActivePanelChanged. It then moves the status
 * subscription so that the active child's status is mirrored into the collection's own. With
 * SkipDynamics the leave check, the refresh and the event are skipped, but the swap and the status
 * mirroring still happen.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace LorvoNo.Common.GUI
{
    [DesignerGenerated()]
    public class IBNavigationPanelCollection : IBNavigationPanel
    {

        internal System.ComponentModel.IContainer components;

        /// <summary>
        /// Panel is AddPanel's own ref parameter, so a handler that assigns to it changes the
        /// caller's variable. Panels already holds the object that was passed in.
        /// </summary>
        public delegate void PanelAddedEventHandler(ref IBNavigationPanelCollection PanelCollection, ref IBNavigationPanel Panel);
        private PanelAddedEventHandler PanelAddedEvent;
        
        public event PanelAddedEventHandler PanelAdded
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.PanelAddedEvent = (PanelAddedEventHandler)Delegate.Combine(this.PanelAddedEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.PanelAddedEvent = (PanelAddedEventHandler)Delegate.Remove(this.PanelAddedEvent, value);
            }
        }

        /// <summary>
        /// ActivePanel is passed as a direct reference to the field. A handler that assigns to it
        /// changes this.ActivePanel itself, and the status wiring after the event uses whatever the
        /// field holds by then.
        /// </summary>
        public delegate void ActivePanelChangedEventHandler(ref IBNavigationPanelCollection PanelCollection, ref IBNavigationPanel ActivePanel);
        private ActivePanelChangedEventHandler ActivePanelChangedEvent;
        public event ActivePanelChangedEventHandler ActivePanelChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.ActivePanelChangedEvent = (ActivePanelChangedEventHandler)Delegate.Combine(this.ActivePanelChangedEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ActivePanelChangedEvent = (ActivePanelChangedEventHandler)Delegate.Remove(this.ActivePanelChangedEvent, value);
            }
        }

        /// <summary>
        /// readonly fixes only the list reference. The list order is the navigation order. Adding a
        /// panel twice is not blocked, and IndexOf then finds its first position.
        /// </summary>
        public readonly List<IBNavigationPanel> Panels;

        /// <summary>
        /// Null until the first SetActivePanel. The overloads without parameters pass this field by
        /// ref.
        /// </summary>
        private IBNavigationPanel ActivePanel;

  
        /// <summary>
        /// A null ActivePanel means the first activation has no LeavePanel check.
        /// </summary>
        public IBNavigationPanelCollection() : base()
        {
            this.Panels = new List<IBNavigationPanel>();
            this.ActivePanel = null;
            //This call is required by the Windows Form Designer.
            this.InitializeComponent();
        }

        //Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.SuspendLayout();
			//
			//IBNavigationPanelCollection
			//
            this.ReflectionImagePanelImage.BackgroundStyle.Class = "";
            this.ReflectionImagePanelImage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ReflectionImagePanelImage.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.ReflectionLabelPanelTitle.BackgroundStyle.Class = "";
            this.ReflectionLabelPanelTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Name = "IBNavigationPanelCollection";
            this.ResumeLayout(false);
        }


        //Liefert das aktuell aktive Panel
        public IBNavigationPanel GetActivePanel()
        {
            // Returns null before any panel has been shown.
            return this.ActivePanel;
        }
        //Aktives Panel setzen
        //Optionen: SkipDynamics= Überspringen wenn LeavePanel oder PanelSaved ausgelöst werden soll
        //                         z.B. beim Initialisieren
        public void SetActivePanel(ref IBNavigationPanel NewActivePanel, bool SkipDynamics = false)
        {
            // this cannot be passed by ref, so a local copy is passed instead. A handler that
            // reassigns the collection argument changes only this local.
            IBNavigationPanelCollection NullRef;
            //Aktuelles Panel verlassen
            if (this.ActivePanel!=null && SkipDynamics==false && this.ActivePanel.LeavePanel()==false)
            {
                // Returns before anything changes, so the old panel stays active and no event
                // fires. With SkipDynamics set, LeavePanel is not called at all.
                return;
            }
            //Eventhandler für Statuswechsel entfernen
            if (this.ActivePanel!=null)
            {
                // Detaches the old panel so its later status changes no longer overwrite the
                // collection's status.
                this.ActivePanel.PanelStatusChanged -= ActivePanel_PanelStatusChanged;
            }
            //Neues Panel aktivieren
            this.ActivePanel = NewActivePanel;
            // NewActivePanel must not be null, since Dock is set on it here without a check. Fill
            // makes it take the whole area after the Controls swap.
            this.ActivePanel.Dock = DockStyle.Fill;
            //Panelcontrols löschen
            this.Controls.Clear();
            //Neues Panel hinzufügen
            this.Controls.Add(this.ActivePanel);
            // RefreshPanel runs after the panel has been added to Controls, so it runs with its
            // parent already set.
            if (SkipDynamics==false)
            {
                //Panel initialisieren
                this.ActivePanel.RefreshPanel();
            }
            // Raised after RefreshPanel, so handlers see the refreshed panel.
            if (SkipDynamics==false)
            {
                //Event NachPanelinit auslösen
                if (this.ActivePanelChangedEvent != null)
                {
                    NullRef=this;
                    this.ActivePanelChangedEvent(ref NullRef, ref this.ActivePanel);
                    NullRef = null;
                }
            }
            //Neuen Eventhandler für Statuswechsel hinzufügen
            if (this.ActivePanel!=null)
            {
                // Subscribes, then copies the current status at once, so the collection reflects
                // the new panel even if that panel never reports a change. This runs with
                // SkipDynamics set as well and raises the collection's own PanelStatusChanged.
                this.ActivePanel.PanelStatusChanged += ActivePanel_PanelStatusChanged;
                //Panelstatus aktualisieren
                this.SetPanelStatus(this.ActivePanel.PanelStatus, this.ActivePanel.PanelStatusText);
            }
        }
        
        //Warnung von akivem Panel hochreichen
        void ActivePanel_PanelStatusChanged(IBNavigationPanel.EPanelStatus PanelStatus, string PanelStatusText)
        {
            // The collection is itself a panel, so a collection placed inside another collection
            // passes its child's status up one more level.
            this.SetPanelStatus(PanelStatus, PanelStatusText);
        }
        
        //Panel zur Collection zufügen
        public void AddPanel(ref IBNavigationPanel Panel)
        {
            IBNavigationPanelCollection NullRef;
            // Only registers the panel; nothing is displayed and Controls is not touched.
            Panel.CreateControl();
            //Collection merken
            Panel.PanelCollection = this;
            //Panel hinzufügen
            this.Panels.Add(Panel);
            //Event PanelAdded auslösen
            if (this.PanelAddedEvent!=null)
            {
                NullRef=this;
                this.PanelAddedEvent(ref NullRef, ref Panel);
                NullRef = null;
            }
        }
        
        //Sonderfunktionen der Kollection
        public void ShowFirstPanel()
        {
            //Panel anzeigen
            if (this.Panels.Count>0)
            {
                // A list element cannot be passed by ref, so a local copy is passed and then
                // written back. SkipDynamics stays false, so the current panel's LeavePanel can
                // block the switch.
                IBNavigationPanel Panel = this.Panels[0];
                this.SetActivePanel(ref Panel);
                this.Panels[0] = Panel;
            }
        }
        
        public void ShowLastPanel()
        {
            //Panel anzeigen
            if (this.Panels.Count > 0)
            {
                IBNavigationPanel Panel = this.Panels[this.Panels.Count - 1];
                this.SetActivePanel(ref Panel);
                this.Panels[this.Panels.Count - 1] = Panel;
            }
        }

        public bool HasPreviousPanel(ref IBNavigationPanel Panel)
        {
            // Contains comes before IndexOf, so a null or unregistered panel gives false. With
            // Panels [A, B, C]: for A, 0 - 1 = -1 is not > -1, so false; for B, 0 > -1, so true.
            if ((Panel != null) && (this.Panels.Contains(Panel)) && (this.Panels.IndexOf(Panel) - 1 > -1))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public void ShowPreviousPanel(ref IBNavigationPanel Panel)
        {
            //Vorgängerpanel anzeigen, falls vorhanden
            if (this.HasPreviousPanel(ref Panel))
            {
                // Index is computed before SetActivePanel. In the overloads without parameters,
                // Panel aliases the ActivePanel field that SetActivePanel reassigns.
                int Index = this.Panels.IndexOf(Panel) - 1;
                IBNavigationPanel PreviousPanel = this.Panels[Index];
                this.SetActivePanel(ref PreviousPanel);
                this.Panels[Index] = PreviousPanel;
            }
        }

        public bool HasNextPanel(ref IBNavigationPanel Panel)
        {
            // With Panels [A, B, C]: for C, 2 + 1 = 3 is not < 3, so false; for B, 2 < 3, so true.
            if ((Panel != null) && (this.Panels.Contains(Panel)) && (this.Panels.IndexOf(Panel) + 1 < this.Panels.Count))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public void ShowNextPanel(ref IBNavigationPanel Panel)
        {
            //Nachfolgerpanel anzeigen, falls vorhanden
            if (this.HasNextPanel(ref Panel))
            {
                int Index = this.Panels.IndexOf(Panel) + 1;
                IBNavigationPanel NextPanel = this.Panels[Index];
                this.SetActivePanel(ref NextPanel);
                this.Panels[Index] = NextPanel;
            }
        }

        public bool HasPreviousPanel()
        {
            // Before any activation ActivePanel is null, so this returns false.
            return this.HasPreviousPanel(ref this.ActivePanel);
        }

        public void ShowPreviousPanel()
        {
            this.ShowPreviousPanel(ref this.ActivePanel);
        }

        public bool HasNextPanel()
        {
            return this.HasNextPanel(ref this.ActivePanel);
        }

        public void ShowNextPanel()
        {
            this.ShowNextPanel(ref this.ActivePanel);
        }

    }
}
