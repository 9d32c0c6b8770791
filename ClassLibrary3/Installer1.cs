/*
 * Removes desktop shortcuts during uninstall; install and commit add nothing beyond the base
 * Installer. Before uninstalling, it builds paths for two shortcut names on both the all-users and
 * current-user desktops, deletes each one that exists, and logs any failed delete.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.IO;

namespace ClassLibrary3
{
    [RunInstaller(true)]
    public partial class Installer1 : Installer
    {
        public Installer1()
        {
            // Creates the components container that the designer's Dispose releases.
            InitializeComponent();
        }

        protected override void OnBeforeUninstall(IDictionary savedState)
        {
            // 제거 전에 바탕화면 바로가기 삭제 시도
            try
            {
                // Any failure while resolving the folders is swallowed by the outer catch, so the
                // uninstall is never blocked.
                string commonDesktop = Environment.GetFolderPath(Environment.SpecialFolder.CommonDesktopDirectory);
                string userDesktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

                string linkAll = Path.Combine(commonDesktop, "모빌 관리자.lnk");
                string linkUser = Path.Combine(userDesktop, "모빌 관리자.lnk");
                string linkAllTv = Path.Combine(commonDesktop, "모빌 아파트방송.lnk");
                string linkUserTv = Path.Combine(userDesktop, "모빌 아파트방송.lnk");

                // A failed delete is logged to the install log and the remaining deletes still run;
                // missing files are skipped by the Exists checks.
                foreach (string link in new[] { linkUser, linkAll, linkAllTv, linkUserTv })
                {
                    try { if (File.Exists(link)) File.Delete(link); }
                    catch (Exception ex) { Context?.LogMessage(link + ": " + ex.Message); }
                }
            }
            catch { }

            // Runs after the deletes, whether or not they succeeded, so the uninstall always
            // continues.
            base.OnBeforeUninstall(savedState);
        }

        public override void Commit(IDictionary savedState)
        {
            base.Commit(savedState);
        }

        public override void Install(IDictionary stateSaver)
        {
            // Delegates to the base with no extra steps, as Commit does.
            base.Install(stateSaver);
        }
    }
}
