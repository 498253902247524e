/*
 * Defines the Zalrenex interaction object (type, creation time and free-text data) as a registered
 * Kentico object type with its own provider. Each property reads and writes its database column
 * through GetValue and SetValue, and a missing value reads as 0, an empty string or
 * DateTimeHelper.ZERO_TIME. Saving and deleting go through InteractionInfoProvider. Because
 * TouchCacheDependencies is set, changes touch the cache dependencies for this object type.
 */
using CMS;
using CMS.Base;
using CMS.DataEngine;
using CMS.FormEngine;
using CMS.Helpers;
using RalvaNix.Infrastructure.Kentico.Providers.Tracking;
using System;
using System.Data;
using System.Runtime.Serialization;

[assembly: RegisterObjectType(typeof(InteractionInfo), InteractionInfo.OBJECT_TYPE)]

namespace RalvaNix.Infrastructure.Kentico.Providers.Tracking
{
	[Serializable]
	public class InteractionInfo : AbstractInfo<InteractionInfo>
	{
		public const string OBJECT_TYPE = "zalrenex.interaction";
		/// <summary>
		/// InteractionID is given as the id column. Every constructor passes this type info to the
		/// base class.
		/// </summary>
		public static readonly ObjectTypeInfo TYPEINFO = new ObjectTypeInfo(typeof(InteractionInfoProvider), OBJECT_TYPE, "Zalrenex.Interaction", "InteractionID", null, null, null, null, null, null, null, null)
		{
			ModuleName = "Zalrenex",
			TouchCacheDependencies = true
		};

		[DatabaseField]
		public virtual int InteractionID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("InteractionID"), 0);
			}
			set
			{
				SetValue("InteractionID", value);
			}
		}

		[DatabaseField]
		public virtual string InteractionType
		{
			get
			{
				return ValidationHelper.GetString(GetValue("InteractionType"), string.Empty);
			}
			set
			{
				SetValue("InteractionType", value);
			}
		}

		[DatabaseField]
		public virtual DateTime CreatedWhen
		{
			get
			{
				return ValidationHelper.GetDateTime(GetValue("CreatedWhen"), DateTimeHelper.ZERO_TIME);
			}
			set
			{
				SetValue("CreatedWhen", value);
			}
		}

		[DatabaseField]
		public virtual string InteractionData
		{
			get
			{
				return ValidationHelper.GetString(GetValue("InteractionData"), string.Empty);
			}
			set
			{
				SetValue("InteractionData", value, string.Empty);
			}
		}

		protected override void DeleteObject()
		{
			InteractionInfoProvider.DeleteInteractionInfo(this);
		}

		protected override void SetObject()
		{
			InteractionInfoProvider.SetInteractionInfo(this);
		}

		protected InteractionInfo(SerializationInfo info, StreamingContext context)
			: base(info, context, TYPEINFO)
		{
		}

		public InteractionInfo()
			: base(TYPEINFO)
		{
		}

		/// <summary>
		/// Builds an instance from a database row, for example the rows returned by the provider's
		/// query.
		/// </summary>
		public InteractionInfo(DataRow dr)
			: base(TYPEINFO, dr)
		{
		}
	}
}
