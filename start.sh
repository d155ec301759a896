#!/usr/bin/env bash
# Starts PowerInteractPoint under Mono: ./start.sh [file.dpf]   (or ./start.sh --host MEMBER)
# Builds the program (when anything changed) and sets what this machine needs: windir (the program keeps its working folder in
# %windir%/Temp/PowerInteractPoint), the browser stand-in on PATH, the image content types that
# Windows keeps in HKEY_CLASSES_ROOT, and a display (xvfb-run when none is set).
here="$(cd "$(dirname "$0")" && pwd)"
export windir="${windir:-$HOME/.powerinteractpoint/windows}"
mkdir -p "$windir/Temp"
export PATH="$here/stubs/browser:$PATH"
registry="${PIP_CLASSES_ROOT:-/etc/mono/registry/ClassesRoot}"
for type in bmp:image/bmp gif:image/gif jpg:image/jpeg jpeg:image/jpeg png:image/png tif:image/tiff; do
    key="$registry/.${type%%:*}"
    [ -f "$key/values.xml" ] || { mkdir -p "$key" 2>/dev/null &&
        printf '<values>\n<value name="Content Type"\ntype="string">%s</value>\n</values>\n' "${type#*:}" > "$key/values.xml"; } || true
done
project="$here/PowerInteractPoint.csproj"
exe="$here/bin/Debug/net48/PowerInteractPoint.exe"
if [ "${1:-}" = "--host" ]; then
    # The PowerPoint host example: ./start.sh --host ShowChoice|PowerPointEdit|ShowAbout|OpenHelpSite
    shift
    project="$here/examples/PowerPointHost/PowerPointHost.csproj"
    exe="$here/examples/PowerPointHost/bin/Debug/net48/PowerPointHost.exe"
fi
dotnet build "$project" -v q -nologo >&2 || exit 1
if [ -z "$DISPLAY" ]; then
    exec xvfb-run -a -s "-screen 0 1280x1024x24" mono "$exe" "$@"
fi
exec mono "$exe" "$@"
