using System;
using System.Collections.Generic;
using System.ServiceProcess;
using System.Windows.Forms;

namespace About_PISDK
{
    /// <summary>
    /// Chooses the services of this node that the about page monitors. The checked names are kept
    /// in the MonitoredServices setting, separated by semicolons.
    /// </summary>
    public partial class MonitoredServicesSetup : Form
    {
        public MonitoredServicesSetup()
        {
            InitializeComponent();
        }

        private void MonitoredServicesSetup_Load(object sender, EventArgs e)
        {
            List<string> monitored = new List<string>(Properties.Settings.Default.MonitoredServices.Split(';'));
            try
            {
                foreach (ServiceController service in ServiceController.GetServices())
                {
                    servicesList.Items.Add(service.ServiceName, monitored.Contains(service.ServiceName));
                }
                okButton.Enabled = true;
            }
            catch (Exception ex)
            {
                // Without the list nothing can be chosen, so OK stays off and the setting is kept.
                statusLbl.Text = "The services of this node cannot be read: " + ex.Message;
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            List<string> names = new List<string>();
            foreach (object item in servicesList.CheckedItems)
            {
                names.Add((string)item);
            }
            Properties.Settings.Default.MonitoredServices = String.Join(";", names.ToArray());
        }
    }
}
