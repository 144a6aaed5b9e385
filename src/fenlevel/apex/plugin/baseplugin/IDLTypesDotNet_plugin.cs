/*
 * Defines the types of one plugin namespace: two exception classes, four list classes with a
 * bracketed ToString, and many structs that each carry a single constant named value. Both
 * exception classes derive from SCAUserException, and each of their constructors records the fully
 * qualified type name through setType before storing the message in the inherited m_text. The list
 * classes add nothing to List<T> beyond the two usual constructors and the ToString override, so
 * they can be passed wherever the matching List<T> is expected. The constant structs hold no
 * instance data; callers read them as, for example, BASE_ERR_DELETE_FAILED.value.
 */
using System.Collections.Generic;
using SCA;

namespace fenlevel.apex.plugin.baseplugin
{
	/// <summary>
	/// Each constructor must call setType so the base class reports this exception under its fully
	/// qualified name; the string is written out by hand and has to be edited if the class or
	/// namespace is renamed.
	/// </summary>
	public class BaseCommandsException: SCAUserException
	{
		/// <summary>
		/// Neither constructor assigns this field.
		/// </summary>
		public SCAResult excInfo;

		public BaseCommandsException()
		{
			base.setType("fenlevel.apex.plugin.baseplugin.BaseCommandsException");
			// The parameterless form still sets m_text explicitly, to an empty message.
			m_text = "";
		}

		public BaseCommandsException(string text)
		{
			base.setType("fenlevel.apex.plugin.baseplugin.BaseCommandsException");
			m_text = text;
		}
	}

	public class DressupPairs: List<DressupPair>
	{
		public DressupPairs()
		{
		}

		/// <summary>
		/// The capacity only presizes the backing array; the list starts empty, and a negative
		/// value makes List&lt;T&gt; throw ArgumentOutOfRangeException.
		/// </summary>
		public DressupPairs(int initialCapacity) : base(initialCapacity)
		{
		}

		/// <summary>
		/// Each item is followed by one space, so the text always ends in " ]": two items give "[a
		/// b ]", and an empty list gives "[]".
		/// </summary>
		public override string ToString()
		{
			string result = "[";
			foreach (DressupPair item in this)
			{
				result = result + item.ToString() + " ";
			}
			result = result + "]";
			return result;
		}
	}

	public class EntitiesCentroidType: List<double>
	{
		public EntitiesCentroidType()
		{
		}

		public EntitiesCentroidType(int initialCapacity) : base(initialCapacity)
		{
		}

		public override string ToString()
		{
			string result = "[";
			foreach (double item in this)
			{
				// double.ToString() follows the current culture: a list holding 1.5 and 2 gives
				// "[1.5 2 ]" where the period is the decimal separator but "[1,5 2 ]" where the
				// comma is.
				result = result + item.ToString() + " ";
			}
			result = result + "]";
			return result;
		}
	}

	/// <summary>
	/// Built exactly like BaseCommandsException, differing only in the type name handed to setType.
	/// </summary>
	public class BaseEntitiesException: SCAUserException
	{
		public SCAResult excInfo;

		public BaseEntitiesException()
		{
			base.setType("fenlevel.apex.plugin.baseplugin.BaseEntitiesException");
			m_text = "";
		}

		public BaseEntitiesException(string text)
		{
			base.setType("fenlevel.apex.plugin.baseplugin.BaseEntitiesException");
			m_text = text;
		}
	}

	public class IBaseEntitySequence: List<IBaseEntity>
	{
		public IBaseEntitySequence()
		{
		}

		public IBaseEntitySequence(int initialCapacity) : base(initialCapacity)
		{
		}

		public override string ToString()
		{
			string result = "[";
			foreach (IBaseEntity item in this)
			{
				// A null entry throws NullReferenceException.
				result = result + item.ToString() + " ";
			}
			result = result + "]";
			return result;
		}
	}

	public class UserAttrs: List<UserAttrProxy>
	{
		public UserAttrs()
		{
		}

		public UserAttrs(int initialCapacity) : base(initialCapacity)
		{
		}

		/// <summary>
		/// Formats each proxy with its own ToString plus one trailing space, so an empty list gives
		/// "[]" and a single item x gives "[x ]".
		/// </summary>
		public override string ToString()
		{
			string result = "[";
			foreach (UserAttrProxy item in this)
			{
				result = result + item.ToString() + " ";
			}
			result = result + "]";
			return result;
		}
	}

	/// <summary>
	/// These structs serve only as named holders for a constant; a C# const is copied into every
	/// assembly that reads it at build time, so changing a value here takes effect elsewhere only
	/// after those assemblies are rebuilt.
	/// </summary>
	public struct AttrNameParent
	{
		public const string value = "reparentObject";
	}

	public struct BASE_A
	{
		public const int value = 128;
	}

	public struct BASE_AN
	{
		public const int value = 129;
	}

	public struct BASE_COORDSSYSTEM_CHG_ATTR
	{
		/// <summary>
		/// The only unsigned constant here: assigning it to an int needs an explicit cast, unlike
		/// the int constants around it.
		/// </summary>
		public const uint value = 0u;
	}

	public struct BASE_COORDSSYSTEM_CHG_MATRIX_TRANSFORM_NAME
	{
		/// <summary>
		/// The value is the struct name without its _NAME suffix; the same holds for the next
		/// constant.
		/// </summary>
		public const string value = "BASE_COORDSSYSTEM_CHG_MATRIX_TRANSFORM";
	}

	public struct BASE_COORDSSYSTEM_CHG_NODEIDSINPART_NAME
	{
		public const string value = "BASE_COORDSSYSTEM_CHG_NODEIDSINPART";
	}

	public struct BASE_DESTROY_ENTITIES_INVOLVED_TIE
	{
		public const int value = 122;
	}

	public struct BASE_ENTITY_CHG_TYPE
	{
		/// <summary>
		/// Here the value matches the struct name exactly.
		/// </summary>
		public const string value = "BASE_ENTITY_CHG_TYPE";
	}

	public struct BASE_ERROR_ADDING_ROOT_COORD_SYSTEM
	{
		public const int value = 90;
	}

	/// <summary>
	/// The structs are declared in name order, not value order, so a new number has to be checked
	/// against every entry to stay distinct; among the integer constants shown no two values
	/// repeat.
	/// </summary>
	public struct BASE_ERR_ADDMSGTABLEFAILED
	{
		public const int value = 4;
	}

	public struct BASE_ERR_APPEXECSVC_FAILED
	{
		public const int value = 1;
	}

	public struct BASE_ERR_BACKUP_PROJECT_FAILED
	{
		public const int value = 83;
	}

	public struct BASE_ERR_CANT_DELETE_CURRENT_MODEL
	{
		public const int value = 38;
	}

	public struct BASE_ERR_CANT_DELETE_CURRENT_PROJECT
	{
		public const int value = 42;
	}

	public struct BASE_ERR_CLOSE_MODEL_FAILED
	{
		public const int value = 44;
	}

	public struct BASE_ERR_COPY_PROJECT_FAILED
	{
		public const int value = 85;
	}

	public struct BASE_ERR_CREATEITEM_FAILED
	{
		public const int value = 12;
	}

	public struct BASE_ERR_CREATEMACRO_FAILED
	{
		public const int value = 21;
	}

	public struct BASE_ERR_CREATEMODEL_FAILED
	{
		public const int value = 8;
	}

	public struct BASE_ERR_CREATEPART_FAILED
	{
		public const int value = 9;
	}

	public struct BASE_ERR_CREATEPROJECT_FAILED
	{
		public const int value = 11;
	}

	public struct BASE_ERR_CREATEVARIANT_FAILED
	{
		public const int value = 13;
	}

	public struct BASE_ERR_DBACCESS_FAILED
	{
		public const int value = 6;
	}

	public struct BASE_ERR_DELETE_FAILED
	{
		public const int value = 14;
	}

	public struct BASE_ERR_DELETE_MODEL_FAILED
	{
		public const int value = 37;
	}

	public struct BASE_ERR_DELETE_PROJECT_FAILED
	{
		public const int value = 32;
	}

	public struct BASE_ERR_DIALOG_CLOSED
	{
		public const int value = 81;
	}

	public struct BASE_ERR_DISTANCE_FAILED
	{
		public const int value = 15;
	}

	public struct BASE_ERR_DISTANCE_NOT_ENOUGH_ITEMS
	{
		public const int value = 16;
	}

	public struct BASE_ERR_ENTITYFW_FAILED
	{
		public const int value = 19;
	}

	/// <summary>
	/// Like 1150, 205 and 206 further down, this value lies outside the 1 to 129 span used by the
	/// other integer constants.
	/// </summary>
	public struct BASE_ERR_FILE_READONLY_OR_IN_USED
	{
		public const int value = 20021;
	}

	public struct BASE_ERR_GETCURSESSION_FAILED
	{
		public const int value = 7;
	}

	public struct BASE_ERR_GET_LOCALIZED_RESOURCE_FAILED
	{
		public const int value = 3;
	}

	public struct BASE_ERR_GET_PROJECT_MODELS_FAILED
	{
		public const int value = 43;
	}

	public struct BASE_ERR_GET_PROJECT_VERSION_FAILED
	{
		public const int value = 76;
	}

	public struct BASE_ERR_GUIEXECSVC_FAILED
	{
		public const int value = 18;
	}

	public struct BASE_ERR_IENTITYMGR_FAILED
	{
		public const int value = 22;
	}

	public struct BASE_ERR_IMPORT_MODEL_PRODUCT_NAME_NOT_MATCHED
	{
		public const int value = 116;
	}

	public struct BASE_ERR_IMPORT_PROJECT_FAILED_PRODUCTNAMEWRONG
	{
		public const int value = 206;
	}

	public struct BASE_ERR_INIT_DB_SESSION_FAILED
	{
		public const int value = 41;
	}

	public struct BASE_ERR_INSTANTIATE_FAILED
	{
		public const int value = 5;
	}

	public struct BASE_ERR_INVALID_MODEL_NAME
	{
		public const int value = 47;
	}

	public struct BASE_ERR_INVALID_PROJECT
	{
		public const int value = 86;
	}

	public struct BASE_ERR_INVALID_PROJECT_NAME
	{
		public const int value = 48;
	}

	public struct BASE_ERR_INVALID_UPDATE_VERSION
	{
		public const int value = 75;
	}

	public struct BASE_ERR_MODELSVC_FAILED
	{
		public const int value = 17;
	}

	public struct BASE_ERR_MODEL_EDITION_NOT_FOUND
	{
		public const int value = 78;
	}

	public struct BASE_ERR_MODEL_NAME_ALREDY_EXISTS
	{
		public const int value = 60;
	}

	public struct BASE_ERR_MODEL_NODES_LIMITATION
	{
		public const int value = 55;
	}

	public struct BASE_ERR_MODEL_NOT_SAVED
	{
		public const int value = 54;
	}

	public struct BASE_ERR_MODEL_REVISION_NOT_FOUND
	{
		public const int value = 79;
	}

	public struct BASE_ERR_NAME_CANNOT_BEGIN_WITH_SPACE
	{
		public const int value = 64;
	}

	public struct BASE_ERR_NAME_CONTAINS_INVALID_CHARACTERS
	{
		public const int value = 65;
	}

	/// <summary>
	/// Together with its three neighbours in the source, this takes the consecutive numbers 62 to
	/// 65, though name order lists them as 64, 65, 62, 63.
	/// </summary>
	public struct BASE_ERR_NAME_IS_NULL
	{
		public const int value = 62;
	}

	public struct BASE_ERR_NAME_IS_TOO_LONG
	{
		public const int value = 63;
	}

	public struct BASE_ERR_NEW_MODEL_FAILED
	{
		public const int value = 33;
	}

	public struct BASE_ERR_NEW_MODEL_NAME_FAILED
	{
		public const int value = 36;
	}

	public struct BASE_ERR_NEW_PROJECT_FAILED
	{
		public const int value = 31;
	}

	public struct BASE_ERR_NEW_PROJECT_NAME_FAILED
	{
		public const int value = 35;
	}

	public struct BASE_ERR_OPEN_MODEL_FAILED
	{
		public const int value = 34;
	}

	public struct BASE_ERR_OPEN_PROJECT_ALREADY_OPENED
	{
		public const int value = 87;
	}

	public struct BASE_ERR_OPEN_PROJECT_FAILED
	{
		public const int value = 30;
	}

	/// <summary>
	/// Sits next to 206, which BASE_ERR_IMPORT_PROJECT_FAILED_PRODUCTNAMEWRONG uses.
	/// </summary>
	public struct BASE_ERR_OPEN_PROJECT_FAILED_PRODUCTNAMEWRONG
	{
		public const int value = 205;
	}

	public struct BASE_ERR_OPEN_PROJECT_NOFILEPATH_FAILED
	{
		public const int value = 1150;
	}

	public struct BASE_ERR_PFW_PRODUCT_STRING_ERROR
	{
		public const int value = 77;
	}
}
