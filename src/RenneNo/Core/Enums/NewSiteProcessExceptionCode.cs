namespace RenneNo.Core.Enums
{
    /// <summary>
    /// The step of the add-site process that failed, in the order the steps run.
    /// </summary>
    public enum NewSiteProcessExceptionCode
    {
        NSPEX_ADD_CERTIFICATE_TO_CERT_STORE,
        NSPEX_CREATE_DIRECTORIES,
        NSPEX_CHECK_BINARIES,
        NSPEX_DOWNLOAD_BINARIES,
        NSPEX_UNZIP_LOCAL_BINARIES,
        NSPEX_MOVE_BINARIES,
        NSPEX_CONFIG_IIS,
        NSPEX_COPY_ASSETS_TO_APPLIANCE,
        NSPEX_ADD_USERS_TO_DIRECTORIES,
        NSPEX_ADD_HOSTS_ENTRY,
        NSPEX_RECONFIGURE_MONGO_CONFIG,
        NSPEX_RECONFIGURE_SECURESIGN_CONFIG,
        NSPEX_ADD_APPLIANCE_IMPLEMENTORS_CONFIG
    }
}
