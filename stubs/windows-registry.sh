#!/usr/bin/env bash
# Stand-in for the registry keys that every Windows machine has and that the settings window opens
# under HKLM. Mono's registry starts empty: this makes them in Mono's store, where each key is a
# folder named in lower case. Run it as root (Mono keeps HKLM in /etc/mono/registry/LocalMachine).
set -euo pipefail
software=/etc/mono/registry/LocalMachine/software/microsoft
for key in "windows nt/currentversion/winlogon" \
           "windows/currentversion/run" \
           "internet explorer/main/featurecontrol/feature_browser_emulation"; do
    mkdir -p "$software/$key"
done
