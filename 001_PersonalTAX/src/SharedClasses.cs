// The session state (BriteRel) and the message boxes (RelateMessage) stand in the administration
// tool's sources; this program compiles those files too (see PersonalTAX.csproj).
global using BriteRel = PTAXAdministrationTool.BriteRel;
global using RelateMessage = PTAXAdministrationTool.RelateMessage;
