// Stand-in for the systems-management server that loads this plug-in, which can't be had here.
// Only what src/ and the example call: an in-memory item store, the Solution base with the
// console's two calls, and the ProductInstallation base that installs the items its product file lists.
using System;
using System.Collections;
using System.IO;
using System.Xml;

namespace Altiris.NS
{
	public enum TreeNodeImage { Closed, Open }
}

namespace Altiris.NS.ItemManagement
{
	public class Item
	{
		private static readonly Hashtable items = new Hashtable();

		public Guid Guid { get; set; }

		public static Item GetItem( Guid guid )
		{
			return ( Item ) items[ guid ];
		}

		public void Save()
		{
			items[ Guid ] = this;
		}
	}
}

namespace Altiris.NS.StandardItems.Product
{
	using Altiris.NS.ItemManagement;

	public abstract class Solution : Item
	{
		protected abstract string OnGetTreeNodeImage( TreeNodeImage treeNodeImage );

		protected abstract string OnGetBaseUrl( Hashtable args );

		public string GetTreeNodeImage( TreeNodeImage treeNodeImage )
		{
			return OnGetTreeNodeImage( treeNodeImage );
		}

		public string GetBaseUrl( Hashtable args )
		{
			return OnGetBaseUrl( args );
		}
	}

	/// <summary>
	/// Reads the product file named after the installing class, beside the program.
	/// </summary>
	public abstract class ProductInstallation
	{
		public virtual void InstallProduct()
		{
			XmlDocument product = new XmlDocument();
			product.Load( Path.Combine( AppContext.BaseDirectory, GetType().Name + ".xml" ) );
			OnInstallProduct( product.SelectSingleNode( "product/installation" ) );
			OnInstallDefaultProductConfiguration( product.SelectSingleNode( "product/configuration" ) );
		}

		protected virtual void OnInstallProduct( XmlNode installationNode )
		{
			InstallItems( installationNode );
		}

		protected virtual void OnInstallDefaultProductConfiguration( XmlNode configurationNode )
		{
			InstallItems( configurationNode );
		}

		private static void InstallItems( XmlNode node )
		{
			foreach ( XmlElement item in node.SelectNodes( "item" ) )
			{
				Item created = ( Item ) Activator.CreateInstance( Type.GetType( item.GetAttribute( "type" ), true ) );
				created.Guid = new Guid( item.GetAttribute( "guid" ) );
				created.Save();
			}
		}
	}
}

namespace Altiris.NS.Exceptions { }
namespace Altiris.NS.Logging { }
namespace Altiris.NS.EventManagement { }
namespace Altiris.NS.ItemMembershipManagement { }
namespace Altiris.NS.FilterManagement { }
namespace Altiris.NS.Security.Signing { }
namespace Altiris.NS.Configuration { }
namespace Altiris.NS.UI.Controls.Forms { }
namespace Altiris.NS.UI.ItemTaskPages { }
namespace Altiris.NS.UI.WebControls.UI.Controls { }
namespace Altiris.NS.Utility { }
namespace Altiris.NS.ScriptLibrary.Automation { }
