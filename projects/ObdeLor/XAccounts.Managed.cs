/*
 * Holds per-account data (a property map plus an account type and category) and a container that
 * keeps an XMapiAccessor and an Int32-keyed dictionary of such entries.
 */
using System;
using System.Collections.Generic;

namespace ObdeLor
{
	public class XAccountProps : IDisposable
	{
		public IPropertyMap m_propertyMap;
		public eAccountType m_accountType;
		public eAccountCategory m_category;

		/// <summary>
		/// An unfilled instance has no property map and reads as eOther for both type and category.
		/// </summary>
		public XAccountProps()
		{
			m_propertyMap = null;
			m_accountType = eAccountType.eOther;
			m_category = eAccountCategory.eOther;
		}

		private void ReleaseResources()
		{
		}

		protected virtual void Dispose(Boolean disposing)
		{
			if (disposing)
			{
				this.ReleaseResources();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

	}

	public class XAccounts : IDisposable
	{
		private System.Collections.Generic.Dictionary<Int32, XAccountProps> m_accountCollection;

		private XMapiAccessor m_xma;

		public XAccounts(XMapiAccessor xma)
		{
			m_accountCollection = null;
			m_xma = xma;
		}

		/// <summary>
		/// Only drops the accessor reference; it does not dispose the accessor or any stored
		/// XAccountProps.
		/// </summary>
		private void ReleaseResources()
		{
			this.m_xma = null;
		}

		protected virtual void Dispose(Boolean disposing)
		{
			if (disposing)
			{
				this.ReleaseResources();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

	}
}
