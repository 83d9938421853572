using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common;

/// <summary>
/// Load is 0 as the default value; inserting a member above Save shifts it.
/// Names that differ only in case stand for the same action and share its value. Several
/// members name the folder that FwFile.ComposeFilename puts a file in.
/// </summary>
[Serializable]
public enum ActionEnum
{
    [EnumMember] Load,
    [EnumMember] Save,
    [EnumMember] None,
    [EnumMember] Read,
    [EnumMember] Write,
    [EnumMember] Config,
    [EnumMember] Backup,
    [EnumMember] Open,
    [EnumMember] Download,
    [EnumMember] Copy,
    [EnumMember] InputFile,
    [EnumMember] Edit,
    [EnumMember] Update,
    [EnumMember] Remote,
    [EnumMember] ReadPath,
    [EnumMember] PUT,
    [EnumMember] Local,
    [EnumMember] Internal,
    [EnumMember] UserLog,
    [EnumMember] Static,
    [EnumMember] ReturnWritablePath,
    [EnumMember] Query,
    [EnumMember] Overwrite,
    [EnumMember] MKDIR,
    [EnumMember] INPUT_DICTIONARY_SS,
    [EnumMember] Get,
    [EnumMember] Folder,
    [EnumMember] FOLDER_Log4OM2_PROGRAM,
    [EnumMember] Create,
    [EnumMember] CountriesXml,
    [EnumMember] AtRoot,
    [EnumMember] Add,
    [EnumMember] LOAD = Load,
    [EnumMember] SAVE = Save,
    [EnumMember] none = None,
    [EnumMember] NONE = None,
    [EnumMember] READ = Read,
    [EnumMember] WRITE = Write,
    [EnumMember] CONFIG = Config,
    [EnumMember] UPDATE = Update,
    [EnumMember] GET = Get
}
