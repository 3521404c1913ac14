// The shared secret store (EncryptionHelper) stands in the administration tool's sources
// (004_PTAXAdministrationTool/src/EncryptionHelper.cs); this program compiles that file too.
global using EncryptionHelper = PTAXAdministrationTool.EncryptionHelper;
