#!/bin/bash
# Starts MariaDB with the schema loaded, builds the site and serves it on http://localhost:19523/.
# Usage: bash tools/start-site.sh
root="$(cd "$(dirname "$0")/.." && pwd)"
bash "$root/tools/mariadb-start.sh" || exit 1
dotnet build "$root/SQLDocuments.Web/SQLDocuments.Web.csproj" || exit 1
exec mono "$root/SQLDocuments.Web/bin/SiteHost.exe" "$root/SQLDocuments.Web" http://localhost:19523/
