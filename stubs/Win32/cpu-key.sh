#!/usr/bin/env bash
# Stand-in for the registry key that Windows fills from the processor at each start,
# HKLM\HARDWARE\DESCRIPTION\System\CentralProcessor\0: its Identifier and ~MHz (what the main
# program's About box reads), taken from /proc/cpuinfo and written through Mono's own registry into
# its machine store (/etc/mono/registry, or MONO_REGISTRY_PATH). Run once a machine by the user that
# installed Mono; .ci/run runs it.
set -euo pipefail
cpu() { sed -n "s/^$1[[:space:]]*: //p" /proc/cpuinfo | head -1; }
case "$(cpu vendor_id)" in
  GenuineIntel) arch=Intel64 ;;
  AuthenticAMD) arch=AMD64 ;;
  *) arch=$(uname -m) ;;
esac
identifier="$arch Family $(cpu 'cpu family') Model $(cpu model) Stepping $(cpu stepping)"
mhz=$(cpu 'cpu MHz'); mhz=${mhz%.*}
csharp -e "try { var k = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@\"HARDWARE\DESCRIPTION\System\CentralProcessor\0\");
  k.SetValue(\"Identifier\", \"$identifier\"); k.SetValue(\"~MHz\", ${mhz:-0}); k.Close(); }
  catch (Exception e) { Console.Error.WriteLine(e.Message); Environment.Exit(1); }"
