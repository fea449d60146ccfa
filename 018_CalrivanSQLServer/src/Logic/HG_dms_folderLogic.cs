/*
 * Keeps folder rows of a document-management store in step with the file system, and reads, writes
 * and deletes those rows through a shared BaseDal. Each single-folder read fills a caller-supplied
 * entity from the first matching row. FilesRename moves stored paths after a file or folder is
 * renamed on disk. For a folder it updates the folder row first, then the files directly under it
 * (UpdateAllFile), then each sub-folder returned by a stored procedure (UpdateAllFolder), and with
 * them the matching record rows. The delete methods run a chain of steps that stops at the first
 * step returning 0.
 */
namespace Calrivan.SQLServer.Logic
{
    using Calrivan.SQLServer.Dal;
    using Calrivan.SQLServer.Entity;
    using Calrivan.SQLServer.Helper;
    using Calrivan.SQLServer.Log;
    using SQLServerDAL.Helper;
    using System;
    using System.Collections;
    using System.Data.Common;
    using System.Data;
    using System.IO;

    public class HG_dms_folderLogic
    {

        /// <summary>
        /// Passes the entity and the table name to the shared data-access object and returns its
        /// integer result unchanged.
        /// </summary>
        public int InsertCommand(HG_dms_folderEntity hg_dms_folder)
        {
            return this.dal.InsertCommand(hg_dms_folder, "HG_dms_folder", null, null);
        }

        /// <summary>
        /// Writes the entity back through the data-access object. Every caller in this class first
        /// loads the entity with SelectCommandReader, changes some fields, then calls this, so
        /// fields not touched keep their stored values.
        /// </summary>
        public int UpdateCommand(HG_dms_folderEntity hg_dms_folder)
        {
            return this.dal.UpdateCommand(hg_dms_folder, "HG_dms_folder", null, null);
        }

        /// <summary>
        /// Fills the given entity from the row whose folder_id equals id and returns that same
        /// entity. If no row matches, the entity comes back untouched, so a new entity keeps its
        /// initial folder_id.
        /// </summary>
        public HG_dms_folderEntity SelectCommandReader(HG_dms_folderEntity hg_dms_folder, int id)
        {
            Hashtable param = new Hashtable();
            param["id"] = id;
            DbDataReader reader = this.dal.SelectCommandReader("select * from HG_dms_folder where folder_id=@id", param);
            // Only the first row is read. Any further matching rows are ignored.
            if (reader.Read())
            {
                try
                {
                    // A NULL column is DBNull, whose ToString is empty, so NULL columns leave the
                    // entity's current value in place instead of failing the conversion.
                    if (!string.IsNullOrEmpty(reader["folder_id"].ToString()))
                    {
                        // Numbers are converted from their text form. A column holding text that
                        // is not an integer throws here and ends in the catch below.
                        hg_dms_folder.folder_id = Convert.ToInt32(reader["folder_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["area_id"].ToString()))
                    {
                        hg_dms_folder.area_id = Convert.ToInt32(reader["area_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_parentID"].ToString()))
                    {
                        hg_dms_folder.folder_parentID = Convert.ToInt32(reader["folder_parentID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_parentFolderId"].ToString()))
                    {
                        hg_dms_folder.folder_parentFolderId = Convert.ToString(reader["folder_parentFolderId"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_guid"].ToString()))
                    {
                        hg_dms_folder.folder_guid = Convert.ToString(reader["folder_guid"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_code"].ToString()))
                    {
                        hg_dms_folder.folder_code = Convert.ToString(reader["folder_code"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_sortOrder"].ToString()))
                    {
                        hg_dms_folder.folder_sortOrder = Convert.ToInt32(reader["folder_sortOrder"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_name"].ToString()))
                    {
                        hg_dms_folder.folder_name = Convert.ToString(reader["folder_name"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_path"].ToString()))
                    {
                        hg_dms_folder.folder_path = Convert.ToString(reader["folder_path"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_dirverPath"].ToString()))
                    {
                        hg_dms_folder.folder_dirverPath = Convert.ToString(reader["folder_dirverPath"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_size"].ToString()))
                    {
                        hg_dms_folder.folder_size = Convert.ToString(reader["folder_size"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_maxFolderSize"].ToString()))
                    {
                        hg_dms_folder.folder_maxFolderSize = Convert.ToString(reader["folder_maxFolderSize"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_childFoldersCount"].ToString()))
                    {
                        hg_dms_folder.folder_childFoldersCount = Convert.ToInt32(reader["folder_childFoldersCount"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_childFilesCount"].ToString()))
                    {
                        hg_dms_folder.folder_childFilesCount = Convert.ToInt32(reader["folder_childFilesCount"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["securityLevel_id"].ToString()))
                    {
                        hg_dms_folder.securityLevel_id = Convert.ToInt32(reader["securityLevel_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_maxFileSize"].ToString()))
                    {
                        hg_dms_folder.folder_maxFileSize = Convert.ToString(reader["folder_maxFileSize"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_ownerId"].ToString()))
                    {
                        hg_dms_folder.folder_ownerId = Convert.ToInt32(reader["folder_ownerId"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_state"].ToString()))
                    {
                        hg_dms_folder.folder_state = Convert.ToInt32(reader["folder_state"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_createOperator"].ToString()))
                    {
                        hg_dms_folder.folder_createOperator = Convert.ToInt32(reader["folder_createOperator"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_createTime"].ToString()))
                    {
                        // Date values go through text and back with the current culture. A culture
                        // that cannot parse its own output would throw here.
                        hg_dms_folder.folder_createTime = Convert.ToDateTime(reader["folder_createTime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_createType"].ToString()))
                    {
                        hg_dms_folder.folder_createType = Convert.ToInt32(reader["folder_createType"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_modifyTime"].ToString()))
                    {
                        hg_dms_folder.folder_modifyTime = Convert.ToDateTime(reader["folder_modifyTime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_modifyOperator"].ToString()))
                    {
                        hg_dms_folder.folder_modifyOperator = Convert.ToInt32(reader["folder_modifyOperator"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_archiveTime"].ToString()))
                    {
                        hg_dms_folder.folder_archiveTime = Convert.ToDateTime(reader["folder_archiveTime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_archiveOperator"].ToString()))
                    {
                        hg_dms_folder.folder_archiveOperator = Convert.ToInt32(reader["folder_archiveOperator"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_isshortcut"].ToString()))
                    {
                        hg_dms_folder.folder_isshortcut = Convert.ToInt32(reader["folder_isshortcut"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_mainFolder"].ToString()))
                    {
                        hg_dms_folder.folder_mainFolder = Convert.ToInt32(reader["folder_mainFolder"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_flag"].ToString()))
                    {
                        hg_dms_folder.folder_flag = Convert.ToInt32(reader["folder_flag"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_delflag"].ToString()))
                    {
                        hg_dms_folder.folder_delflag = Convert.ToInt32(reader["folder_delflag"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_typeflag"].ToString()))
                    {
                        hg_dms_folder.folder_typeflag = Convert.ToInt32(reader["folder_typeflag"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_display"].ToString()))
                    {
                        hg_dms_folder.folder_display = Convert.ToInt32(reader["folder_display"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_M_ID"].ToString()))
                    {
                        hg_dms_folder.folder_M_ID = Convert.ToInt32(reader["folder_M_ID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_sourcetype"].ToString()))
                    {
                        hg_dms_folder.folder_sourcetype = Convert.ToInt32(reader["folder_sourcetype"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_perm"].ToString()))
                    {
                        hg_dms_folder.folder_perm = Convert.ToInt32(reader["folder_perm"].ToString());
                    }
                }
                catch (Exception exception)
                {
                    // The reader is closed before the exception leaves, because the close after
                    // the if block is not reached on this path.
                    reader.Close();
                    throw exception;
                }
            }
            // Reached both when a row was read and when none matched, so the reader is closed in
            // every non-throwing case.
            reader.Close();
            return hg_dms_folder;
        }

        /// <summary>
        /// Same column mapping as the id overload, but the row is chosen by an exact match on
        /// folder_path. ReParentFolderInfo, FilesRename and UpdateAllFolder look folders up through
        /// this overload.
        /// </summary>
        public HG_dms_folderEntity SelectCommandReader(HG_dms_folderEntity hg_dms_folder, string path)
        {
            Hashtable param = new Hashtable();
            param["path"] = path;
            // The path is sent as a parameter, so it must equal the stored text exactly, including
            // case rules of the database collation and any trailing separator.
            DbDataReader reader = this.dal.SelectCommandReader("select * from HG_dms_folder where folder_path=@path", param);
            if (reader.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(reader["folder_id"].ToString()))
                    {
                        hg_dms_folder.folder_id = Convert.ToInt32(reader["folder_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["area_id"].ToString()))
                    {
                        hg_dms_folder.area_id = Convert.ToInt32(reader["area_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_parentID"].ToString()))
                    {
                        hg_dms_folder.folder_parentID = Convert.ToInt32(reader["folder_parentID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_parentFolderId"].ToString()))
                    {
                        hg_dms_folder.folder_parentFolderId = Convert.ToString(reader["folder_parentFolderId"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_guid"].ToString()))
                    {
                        hg_dms_folder.folder_guid = Convert.ToString(reader["folder_guid"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_code"].ToString()))
                    {
                        hg_dms_folder.folder_code = Convert.ToString(reader["folder_code"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_sortOrder"].ToString()))
                    {
                        hg_dms_folder.folder_sortOrder = Convert.ToInt32(reader["folder_sortOrder"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_name"].ToString()))
                    {
                        hg_dms_folder.folder_name = Convert.ToString(reader["folder_name"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_path"].ToString()))
                    {
                        hg_dms_folder.folder_path = Convert.ToString(reader["folder_path"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_dirverPath"].ToString()))
                    {
                        hg_dms_folder.folder_dirverPath = Convert.ToString(reader["folder_dirverPath"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_size"].ToString()))
                    {
                        hg_dms_folder.folder_size = Convert.ToString(reader["folder_size"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_maxFolderSize"].ToString()))
                    {
                        hg_dms_folder.folder_maxFolderSize = Convert.ToString(reader["folder_maxFolderSize"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_childFoldersCount"].ToString()))
                    {
                        hg_dms_folder.folder_childFoldersCount = Convert.ToInt32(reader["folder_childFoldersCount"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_childFilesCount"].ToString()))
                    {
                        hg_dms_folder.folder_childFilesCount = Convert.ToInt32(reader["folder_childFilesCount"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["securityLevel_id"].ToString()))
                    {
                        hg_dms_folder.securityLevel_id = Convert.ToInt32(reader["securityLevel_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_maxFileSize"].ToString()))
                    {
                        hg_dms_folder.folder_maxFileSize = Convert.ToString(reader["folder_maxFileSize"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_ownerId"].ToString()))
                    {
                        hg_dms_folder.folder_ownerId = Convert.ToInt32(reader["folder_ownerId"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_state"].ToString()))
                    {
                        hg_dms_folder.folder_state = Convert.ToInt32(reader["folder_state"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_createOperator"].ToString()))
                    {
                        hg_dms_folder.folder_createOperator = Convert.ToInt32(reader["folder_createOperator"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_createTime"].ToString()))
                    {
                        hg_dms_folder.folder_createTime = Convert.ToDateTime(reader["folder_createTime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_createType"].ToString()))
                    {
                        hg_dms_folder.folder_createType = Convert.ToInt32(reader["folder_createType"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_modifyTime"].ToString()))
                    {
                        hg_dms_folder.folder_modifyTime = Convert.ToDateTime(reader["folder_modifyTime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_modifyOperator"].ToString()))
                    {
                        hg_dms_folder.folder_modifyOperator = Convert.ToInt32(reader["folder_modifyOperator"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_archiveTime"].ToString()))
                    {
                        hg_dms_folder.folder_archiveTime = Convert.ToDateTime(reader["folder_archiveTime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_archiveOperator"].ToString()))
                    {
                        hg_dms_folder.folder_archiveOperator = Convert.ToInt32(reader["folder_archiveOperator"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_isshortcut"].ToString()))
                    {
                        hg_dms_folder.folder_isshortcut = Convert.ToInt32(reader["folder_isshortcut"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_mainFolder"].ToString()))
                    {
                        hg_dms_folder.folder_mainFolder = Convert.ToInt32(reader["folder_mainFolder"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_flag"].ToString()))
                    {
                        hg_dms_folder.folder_flag = Convert.ToInt32(reader["folder_flag"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_delflag"].ToString()))
                    {
                        hg_dms_folder.folder_delflag = Convert.ToInt32(reader["folder_delflag"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_typeflag"].ToString()))
                    {
                        hg_dms_folder.folder_typeflag = Convert.ToInt32(reader["folder_typeflag"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_display"].ToString()))
                    {
                        hg_dms_folder.folder_display = Convert.ToInt32(reader["folder_display"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_M_ID"].ToString()))
                    {
                        hg_dms_folder.folder_M_ID = Convert.ToInt32(reader["folder_M_ID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_sourcetype"].ToString()))
                    {
                        hg_dms_folder.folder_sourcetype = Convert.ToInt32(reader["folder_sourcetype"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_perm"].ToString()))
                    {
                        hg_dms_folder.folder_perm = Convert.ToInt32(reader["folder_perm"].ToString());
                    }
                }
                catch (Exception exception)
                {
                    reader.Close();
                    throw exception;
                }
            }
            reader.Close();
            return hg_dms_folder;
        }

        /// <summary>
        /// Returns the folder_id of the folder stored under this exact path, as the string the
        /// scalar query gives back. DeleteFolderAll(string) feeds it to the delete chain.
        /// </summary>
        public string SelectFolderIdbyPath(string path)
        {
            Hashtable ht = new Hashtable();
            ht["path"] = path;
            string sql = "select folder_id from HG_dms_folder where folder_path=@path";
            return this.dal.SelectCommandScalar(sql, ht);
        }

        /// <summary>
        /// Walks up from a path until it finds a directory that has a folder row, and returns that
        /// row's id. Example: for a path three levels deep with no row, whose grandparent has
        /// folder_id 12, the first two lookups leave folder_id unset and the third returns 12.
        /// Reaching the drive root without a match returns 0.
        /// </summary>
        public int ReParentFolderInfo(string parenPath)
        {
            try
            {
                string id = parenPath;
                DirectoryInfo info = new DirectoryInfo(parenPath);
                HG_dms_folderEntity fld = new HG_dms_folderEntity();
                // The path itself is the lookup key. The local named id holds the path string, so
                // the path overload is the one called.
                this.SelectCommandReader(fld, id);
                // A fresh entity that found no row keeps its initial folder_id, so this test is
                // what separates a match from no match.
                if (fld.folder_id > 0)
                {
                    return fld.folder_id;
                }
                // Stops at the root so the recursion ends. Without this check, Parent of the root
                // would be null and the next call would throw.
                if (info.Root.FullName != parenPath)
                {
                    return this.ReParentFolderInfo(info.Parent.FullName);
                }
                else
                {
                    return 0;
                }
                
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Moves stored records from oldName to newName after a rename on disk and returns the id
        /// of the changed file or folder row. Whether newName is now a file, a directory or neither
        /// decides which table is updated. Paths are compared as plain strings, so both names must
        /// be written the same way the rows store them.
        /// </summary>
        public int FilesRename(string oldName, string newName)
        {
            Hashtable ht;
            HG_dms_DocumentsChangeEntity beforeDoc;
            HG_dms_DocumentsChangeEntity behindDoc;
            string f_id;
            FileInfo fileInfo;
            HG_dms_fileEntity file;
            HG_dms_folderEntity folder;
            HG_M_FolderEntity modelFolder;
            DirectoryInfo directory;
            HG_MappingInfoEntity mappingInfoEntity;
            DataTable homeFoldeDT;
            // Branch for when newName is an existing file.
            if (File.Exists(newName))
            {
                ht = new Hashtable();
                beforeDoc = new HG_dms_DocumentsChangeEntity();
                behindDoc = new HG_dms_DocumentsChangeEntity();
                // Two change records are loaded for the new path. Their update times and file ids
                // decide which stored path finds the file row.
                this.documentsLogic.SelectCommandReaderBefore(beforeDoc, newName);
                this.documentsLogic.SelectCommandReaderBehind(behindDoc, newName);
                ht["newID"] = behindDoc.file_id;
                ht["oldID"] = beforeDoc.file_id;
                f_id = oldName;
                // When the two records were updated less than two seconds apart and the earlier
                // one names a file, the file is looked up by that record's dc_BehindPath instead
                // of oldName. Example: update times 1.5 seconds apart with a before file_id of 7
                // give dc_BehindPath as the key. A gap of 3 seconds, or a before file_id of 0,
                // keeps oldName.
                if (((behindDoc.dc_UpdateTime - beforeDoc.dc_UpdateTime).TotalSeconds < 2) && (beforeDoc.file_id != 0))
                {
                    f_id = beforeDoc.dc_BehindPath;
                }

                fileInfo = new FileInfo(newName);
                file = new HG_dms_fileEntity();
                // The file logic fills the entity from the row stored under f_id. If nothing
                // matches, the update below runs on an entity that was never loaded.
                this.file.SelectCommandReader(file, f_id);
                file.file_path = newName;
                // The file is checked again. If it has gone since the first check, only the name
                // and drive path are refreshed, because its size and times can no longer be read.
                if (File.Exists(newName))
                {
                    // A file in state 4 keeps its stored name, though its path still moves to the
                    // new name.
                    if (file.file_state != 4)
                    {
                        file.file_name = fileInfo.Name;
                    }
                    // Size is stored as text. Current and total size both take the on-disk length,
                    // so a 2048-byte file writes "2048" to both.
                    file.file_curSize = fileInfo.Length.ToString();
                    // The drive-path column is always derived from the full path through the file
                    // logic, so it is recomputed whenever the path changes.
                    file.file_dirverPath = this.file.StrPathDrive(newName);
                    file.file_extName = fileInfo.Extension;
                    file.file_contentType = fileInfo.Extension;
                    file.file_totalSize = fileInfo.Length.ToString();
                    file.file_modifyTime = fileInfo.LastWriteTime;
                    this.file.UpdateCommand(file);
                    return file.file_id;
                }
                else
                {
                    if (file.file_state != 4)
                    {
                        file.file_name = Path.GetFileName(newName);
                    }
                    file.file_dirverPath = this.file.StrPathDrive(newName);
                    this.file.UpdateCommand(file);
                    return file.file_id;
                }

            }
            else if (Directory.Exists(newName))
            {
                // Branch for when newName is an existing directory. The folder row is found by
                // oldName, so it must still hold the old path at this point.
                DirectoryInfo info = new DirectoryInfo(newName);
                folder = new HG_dms_folderEntity();
                this.SelectCommandReader(folder, oldName);
                folder.folder_path = newName;
                folder.folder_dirverPath = this.file.StrPathDrive(newName);                  
                // Folders whose flag is neither 999 nor 0 also have a model-folder row, which is
                // renamed to match the new directory name.
                if (folder.folder_flag != 999 && folder.folder_flag != 0)
                {
                    modelFolder = new HG_M_FolderEntity();
                    directory = new DirectoryInfo(oldName);
                    mappingInfoEntity = new HG_MappingInfoEntity();
                    this.mappingInfo.SelectCommandReader(mappingInfoEntity, folder.folder_M_ID.ToString());
                    // The model folder is found by the folder's folder_M_ID together with the old
                    // last path segment, so this lookup has to use oldName, not newName.
                    this.mfolder.SelectCommandReader(modelFolder, folder.folder_M_ID, directory.Name);
                    modelFolder.FolderName = info.Name;
                    // The space path is rebuilt from the mapping's HG_M_IP value plus the new
                    // name. For a mapping value X and a new name Docs the result is X\Docs.
                    modelFolder.SpacePath = mappingInfoEntity.HG_M_IP + "\\" + info.Name;
                    this.mfolder.UpdateCommand(modelFolder);


                }
                if (folder.folder_state != 4)
                {
                    folder.folder_name = info.Name;
                }
                // Looks up model folders by the new directory name. If there is one, the first
                // row's FolderEnable value becomes folder_display, which must parse as an integer
                // or int.Parse throws.
                homeFoldeDT = this.mfolder.SelectCommandReader(info.Name);
                if (homeFoldeDT.Rows.Count > 0)
                {                       
                    folder.folder_display = int.Parse(homeFoldeDT.Rows[0]["FolderEnable"].ToString());                          
                }
                // Every occurrence of oldName inside the stored parent path text becomes newName.
                // For example, D:\s\a\x with old D:\s\a and new D:\s\b becomes D:\s\b\x.
                folder.folder_parentFolderId = folder.folder_parentFolderId.Replace(oldName, newName);
                this.UpdateCommand(folder);
                // Files are updated before sub-folders, and the folder row is written before both,
                // so the stored paths of the child rows still hold oldName when they are searched.
                this.UpdateAllFile(oldName, newName, folder.folder_id);
                this.UpdateAllFolder(info, oldName, newName, folder.folder_id);
                return folder.folder_id;
            }
            else
            {
                // Branch for when newName exists neither as a file nor as a directory. The row is
                // treated as a file and only its path, name and drive path are moved to newName.
                HG_dms_fileEntity fileEn = new HG_dms_fileEntity();
                this.file.SelectCommandReader(fileEn, oldName);
                fileEn.file_path = newName;
                if (fileEn.file_state != 4)
                {
                    fileEn.file_name = Path.GetFileName(newName);
                }
                fileEn.file_dirverPath = this.file.StrPathDrive(newName);
                this.file.UpdateCommand(fileEn);
                return fileEn.file_id;  
            }
        }

        /// <summary>
        /// Returns every folder whose folder_mainFolder equals the given id, leaving out the row
        /// whose own folder_id is that same id.
        /// </summary>
        public DataTable selFolderlnk(int folder_mainFolder)
        {
            Hashtable ht = new Hashtable();
            ht["folder_mainFolder"] = folder_mainFolder;
            string str = "select * from HG_dms_folder  where folder_mainFolder = @folder_mainFolder and folder_id!=@folder_mainFolder";
            return this.dal.SelectCommand(str, ht);
        }

        /// <summary>
        /// Moves the paths of the folders returned by the HG_PRO_SONFOLDER procedure for folderID
        /// from oldName to newName. For each one it also moves the paths of the files directly
        /// inside it and of its folder record. The renamed folder itself is handled by the caller,
        /// not here.
        /// </summary>
        public void UpdateAllFolder(DirectoryInfo directory, string oldName, string newName, int folderID)
        {
            Hashtable param = new Hashtable();
            param["PARENTID"] = folderID;
            // Only the procedure's folder_path column is used from each row. The full row is then
            // reloaded by that path.
            DataTable sonfolder = this.dal.SelectCommandStored("HG_PRO_SONFOLDER", param);
            for (int i = 0; i < sonfolder.Rows.Count; i++)
            {
                HG_dms_folderEntity sonFolderEn = new HG_dms_folderEntity();
                // The row is found by its stored path, which still holds oldName. A sub-folder
                // already moved by an earlier call would no longer be found this way.
                this.SelectCommandReader(sonFolderEn, sonfolder.Rows[i]["folder_path"].ToString());
                // A plain string replace on the full path. For example, D:\s\a\c\d with old D:\s\a
                // and new D:\s\b becomes D:\s\b\c\d.
                sonFolderEn.folder_path = sonFolderEn.folder_path.Replace(oldName, newName);
                sonFolderEn.folder_parentFolderId = sonFolderEn.folder_parentFolderId.Replace(oldName, newName);
                // The drive path is recomputed from the new path, not replaced, so it stays
                // derived the same way as in FilesRename.
                sonFolderEn.folder_dirverPath = this.file.StrPathDrive(sonFolderEn.folder_path);
                this.UpdateCommand(sonFolderEn);
                this.UpdateAllFile(oldName, newName, sonFolderEn.folder_id);
                HG_dms_folderrecordEntity folderRecord = new HG_dms_folderrecordEntity();
                // The trailing 1 selects the folder kind of record, keyed by folder id.
                // UpdateAllFile uses 0 for file records keyed by file id.
                this._Vdm_RecordLogic.SelectCommandReader(folderRecord, sonFolderEn.folder_id.ToString(), 1);
                // Both the source and new file names in the record get the same text replacement
                // as the folder path, so the record keeps pointing at the renamed location.
                folderRecord.sourcefilename = folderRecord.sourcefilename.Replace(oldName, newName);
                folderRecord.newfilename = folderRecord.newfilename.Replace(oldName, newName);
                this._Vdm_RecordLogic.UpdateCommand(folderRecord);
            }
        }

        /// <summary>
        /// Moves the path of every file row whose folder_id equals folderID from oldName to
        /// newName, and moves the matching file record in the same way. Files in deeper folders are
        /// reached only through UpdateAllFolder calling this once per sub-folder.
        /// </summary>
        private void UpdateAllFile(string oldName, string newName, int folderID)
        {
            Hashtable param = new Hashtable();
            param["folder_id"] = folderID;
            string sql = "select * from HG_dms_file where folder_id=@folder_id";
            // The query result supplies only the ids. Each file is reloaded through the file
            // logic, so the update writes back a full entity.
            DataTable bahind = this.dal.SelectCommand(sql, param);
            for (int i = 0; i < bahind.Rows.Count; i++)
            {
                int id = int.Parse(bahind.Rows[i]["file_id"].ToString());
                HG_dms_fileEntity fileEnBahind = new HG_dms_fileEntity();
                this.file.SelectCommandReader(fileEnBahind, id);
                // Same plain text replacement as for folder paths, followed by a recomputed drive
                // path.
                fileEnBahind.file_path = fileEnBahind.file_path.Replace(oldName, newName);
                fileEnBahind.file_dirverPath = this.file.StrPathDrive(fileEnBahind.file_path);
                this.file.UpdateCommand(fileEnBahind);
                HG_dms_folderrecordEntity folderRecord = new HG_dms_folderrecordEntity();
                // Record kind 0 looks the record up by file id, where folders use kind 1 with the
                // folder id.
                this._Vdm_RecordLogic.SelectCommandReader(folderRecord, fileEnBahind.file_id.ToString(),0);
                folderRecord.sourcefilename = folderRecord.sourcefilename.Replace(oldName, newName);
                folderRecord.newfilename = folderRecord.newfilename.Replace(oldName, newName);
                this._Vdm_RecordLogic.UpdateCommand(folderRecord);

            }
        }

        /// <summary>
        /// Deletes a folder found by its exact path. In order, it deletes permission entries, then
        /// file state entries, then comments, then the folder row. It returns 1 only when every
        /// step returns more than 0. A step returning 0 stops the chain and returns 0, and steps
        /// already done stay done.
        /// </summary>
        public int DeleteFolderAll(string path)
        {
            try
            {
                // The id comes from the path lookup and is passed as text to every later step.
                string id = this.SelectFolderIdbyPath(path);               
                if (this.file.DeletePermtr(id, 1) > 0)
                {
                    if (this.file.DeleteFileState(id,1) > 0)
                    {
                        // DeleteFolderCom returns 1 once its delete commits, whether or not any
                        // comment row existed, so a folder without comments still reaches
                        // DeleteFolder.
                        if (this.DeleteFolderCom(id) > 0)
                        {
                            if (this.DeleteFolder(id) > 0)
                            {
                                return 1;
                            }
                            return 0;
                        }
                        return 0;
                    }
                    return 0;
                }
                return 0;
            }
            catch (Exception exception)
            {
                // Any exception in the chain is written to the log with its full text and turned
                // into a 0 result, so callers see failure only through the return value.
                this.log.WriterLog(@"C:\HGLogInfo", "HG_dms_folderLogic.DeleteFolderAll", exception.ToString());
                return 0;
            }
        }

        /// <summary>
        /// Same chain as the path overload, but it starts from a known id and first deletes the
        /// folder's files through the file logic. A 0 result from that first call stops everything
        /// before permissions are touched.
        /// </summary>
        public int DeleteFolderAll(int id)
        {
            try
            {
                if (this.file.DeleteFileAllByFolderId(id) > 0)
                {
                    if (this.file.DeletePermtr(id.ToString(),1) > 0)
                    {
                        if (this.file.DeleteFileState(id.ToString(), 1) > 0)
                        {
                            if (this.DeleteFolderCom(id.ToString()) > 0)
                            {
                                if (this.DeleteFolder(id.ToString()) > 0)
                                {
                                    return 1;
                                }
                                return 0;
                            }
                            return 0;
                        }
                        return 0;
                    }
                    return 0;
                }
                return 0;
            }
            catch (Exception exception)
            {
                this.log.WriterLog(@"C:\HGLogInfo", "HG_dms_folderLogic.DeleteFolderAll", exception.ToString());
                return 0;
            }
        }

        /// <summary>
        /// Deletes the comment rows of one folder inside a transaction of the configured database
        /// type. It returns 1 on commit and 0 on any failure, which rolls the transaction back.
        /// </summary>
        public int DeleteFolderCom(string folder_id)
        {
            Hashtable ht = new Hashtable();
            ht["folder_id"] = folder_id;
            string sql = "delete from HG_dms_folderComment where folder_id=@folder_id";
            // The type name must be exactly "SQLServer" or "Firebird". Any other value skips the
            // delete and falls through to return 0.
            switch (SiteHelper.FactoryType)
            {
                case "SQLServer":
                    {
                        using (Trans tran = new Trans())
                        {
                            try
                            {
                                // The SQL Server transaction goes in the third argument and the
                                // Firebird slot is null. The Firebird case below swaps the two.
                                this.dal.DeleteCommand(sql, ht, tran, null);
                                tran.Commit();
                                return 1;
                            }
                            catch
                            {
                                // The exception is swallowed after rollback. Callers only see 0,
                                // and DeleteFolderAll stops its chain on it.
                                tran.RollBack();
                                return 0;
                            }
                        }
                    }              
                case "Firebird":
                    {
                        using (FbTrans tran = new FbTrans())
                        {
                            try
                            {
                                this.dal.DeleteCommand(sql, ht, null, tran);
                                tran.Commit();
                                return 1;
                            }
                            catch
                            {
                                tran.RollBack();
                                return 0;
                            }
                        }
                    }                    
            }
            // Reached only when the factory type matched neither case.
            return 0;
        }

        /// <summary>
        /// Deletes the folder row itself. It uses the same transaction and return rules as
        /// DeleteFolderCom, so it returns 1 after commit even when no row had that id.
        /// </summary>
        public int DeleteFolder(string folder_id)
        {
            Hashtable ht = new Hashtable();
            ht["folder_id"] = folder_id;
            string sql = "delete from HG_dms_folder where folder_id=@folder_id";
            switch (SiteHelper.FactoryType)
            {
                case "SQLServer":
                    {
                        using (Trans tran = new Trans())
                        {
                            try
                            {
                                this.dal.DeleteCommand(sql, ht, tran, null);
                                tran.Commit();
                                return 1;
                            }
                            catch
                            {
                                tran.RollBack();
                                return 0;
                            }
                        }
                    }                
                case "Firebird":
                    {
                        using (FbTrans tran = new FbTrans())
                        {
                            try
                            {
                                this.dal.DeleteCommand(sql, ht, null, tran);
                                tran.Commit();
                                return 1;
                            }
                            catch
                            {
                                tran.RollBack();
                                return 0;
                            }
                        }
                    }                   
            }
            return 0;
        }

        /// <summary>
        /// Returns only the folder_id column of every folder tied to the given folder_M_ID.
        /// </summary>
        public DataTable GetFolder(string mid)
        {
            Hashtable param = new Hashtable();
            param["folder_M_ID"] = mid;
            string sql = "select folder_id from HG_dms_folder where folder_M_ID=@folder_M_ID";
            return this.dal.SelectCommand(sql, param);
        }
        /// <summary>
        /// Returns all top-level folders, meaning those stored with folder_parentID 0.
        /// </summary>
        public DataTable SelParRoot()
        {
            string sql = "select * from HG_dms_folder where folder_parentID=0";
            return this.dal.SelectCommand(sql, null);
        }
        /// <summary>
        /// Returns folders at least three levels down whose path contains the given text. Their
        /// parent is not 0 and is not itself a top-level folder. With root A (parent 0), B under A
        /// and C under B, only C can be returned.
        /// </summary>
        public DataTable SelectFolder(string HG_M_IP)
        {
            Hashtable param = new Hashtable();
            param["HG_M_IP"] = HG_M_IP;
            // The value is wrapped in % on both sides inside SQL, so a % or _ inside HG_M_IP also
            // acts as a wildcard.
            string sql = @"select * from HG_dms_folder 
                                  where folder_parentID <>0 
                                  and folder_parentID not in(select folder_id from HG_dms_folder where folder_parentID =0)
                                  and folder_path like '%'+@HG_M_IP+'%' ";
            return this.dal.SelectCommand(sql, param);
        }
        /// <summary>
        /// Finds a user's personal folder. Its parent path must equal the SpacePath of a model
        /// folder of type 3, and its name must be the user's real name followed by the login name
        /// in brackets. For real name A and login a1, the folder name must be A(a1).
        /// </summary>
        public DataTable SelectPersonalArea(int user_id)
        {
            Hashtable param = new Hashtable();
            param["user_id"] = user_id;
            string sql = @"select * from hg_dms_folder where folder_parentFolderid in(select SpacePath from hg_m_folder where foldertypeid=3)
and folder_name in(select user_realName+'('+user_loginName+')' from hg_oc_user where user_id=@user_id) ";
            return this.dal.SelectCommand(sql, param);
        }

        /// <summary>
        /// Used only by FilesRename to read the change records before and after a file rename.
        /// </summary>
        private HG_dms_DocumentsChangeLogic documentsLogic = new HG_dms_DocumentsChangeLogic();
        /// <summary>
        /// Reads and updates file rows. It also supplies StrPathDrive, from which every drive-path
        /// column here is derived.
        /// </summary>
        private HG_dms_fileLogic file = new HG_dms_fileLogic();
        /// <summary>
        /// Supplies the HG_M_IP value used to rebuild a model folder's SpacePath on rename.
        /// </summary>
        private HG_MappingInfoLogic mappingInfo = new HG_MappingInfoLogic();
        private HG_M_FolderLogic mfolder = new HG_M_FolderLogic();
        private SystemLogger log = new SystemLogger();
        /// <summary>
        /// Every query and command in this class runs through this single instance.
        /// </summary>
        private BaseDal dal = new BaseDal();
        /// <summary>
        /// Holds the folder and file records whose source and new file names are moved along with
        /// renamed paths.
        /// </summary>
        private HG_dms_folderrecordLogic _Vdm_RecordLogic = new HG_dms_folderrecordLogic();
    }
}
