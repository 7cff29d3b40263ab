/*
 * Defines the product's solution item as a serializable Solution subclass. It returns one fixed
 * tree-node image path for every image request and an empty base URL. A static Solution property
 * fetches the stored item by Guids.Product and casts it to this type.
 */
using System;
using System.Resources;
using System.Runtime.InteropServices;
using System.Collections;

using Altiris.NS;
using Altiris.NS.Exceptions;
using Altiris.NS.Logging;
using Altiris.NS.EventManagement;
using Altiris.NS.ItemManagement;
using Altiris.NS.ItemMembershipManagement;
using Altiris.NS.FilterManagement;
using Altiris.NS.Security;
using Altiris.NS.Security.Signing;
using Altiris.NS.Configuration;
using Altiris.NS.StandardItems.Product;
using Altiris.NS.UI.Controls;
using Altiris.NS.UI.Controls.Forms;
using Altiris.NS.UI.ItemTaskPages;
using Altiris.NS.UI.WebControls.UI.Controls;
using Altiris.NS.Utility;

using Altiris.OOBUtility.Install.Constants;

namespace Altiris.OOBUtility.Install
{
    [
    Guid( "7B814A88-0C03-46b5-B175-AF8CC1FFF1CD" )
    ]
    [ Serializable ]
    public class OOBUtilitySolution : Solution
    {
        #region Constructor(s).

        // Empty.

        #endregion

        #region Protected method(s).

        protected override string OnGetTreeNodeImage( TreeNodeImage treeNodeImage )
        {
            // Returns the same path whatever treeNodeImage asks for.
            return "/Altiris/images/icn20Tasks.gif";
        }

        protected override string OnGetBaseUrl( Hashtable args )
        {
			return String.Empty;
        }

        #endregion

		#region Public method(s).

		public static OOBUtilitySolution Solution
		{
			get
			{
				// The cast throws InvalidCastException if the item stored under Guids.Product is
				// of another type. A null result passes through as null.
				return ( OOBUtilitySolution ) Item.GetItem( Guids.Product );
			}
		}
        #endregion
    }
}
