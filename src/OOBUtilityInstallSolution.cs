/*
 * Installs the product through a ProductInstallation subclass. Each override only calls its base
 * method, so installing behaves as the base class does. The COM Guid on the class repeats
 * Guids.ProductInstall.
 */
using System;
using System.Xml;
using System.Runtime.InteropServices;

using Altiris.NS.StandardItems.Product;
using Altiris.NS.ScriptLibrary.Automation;
using Altiris.NS.ItemManagement;

namespace Altiris.OOBUtility.Install
{
    /// <summary>
    /// Holds the same value as Guids.ProductInstall.
    /// </summary>
    [
    Guid( "2406B37A-A5B5-4f6d-B8B9-A1699F748C2E")
    ]
    public class OOBUtilityInstallSolution : ProductInstallation
    {
        #region Constructor(s).

        #endregion
	
        #region Protected method(s).

        protected override void OnInstallProduct( XmlNode installationNode )
        {
			// The base call comes first, so any step added after it runs once the base has handled
			// installationNode.
			base.OnInstallProduct( installationNode );
        }

        #endregion

        #region Public method(s).

        public override void InstallProduct()
        {
			base.InstallProduct();
        }


        protected override void OnInstallDefaultProductConfiguration( XmlNode configurationNode )
        {
            base.OnInstallDefaultProductConfiguration( configurationNode );
		}

        #endregion
    }
}
